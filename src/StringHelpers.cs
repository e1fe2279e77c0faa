/*
 * Static holder of one shared default text, null until something assigns it.
 */
using System.Diagnostics.CodeAnalysis;

internal static class StringHelpers
{
	public static string DefaultText;
}
