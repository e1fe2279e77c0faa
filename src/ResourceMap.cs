/*
 * A sealed, named string-to-string map whose name, case flag and dictionary reference are fixed at
 * construction.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

internal sealed class ResourceMap
{
	private readonly string name;

	private readonly bool ignoreCase;

	private readonly Dictionary<string, string> entries;
}
