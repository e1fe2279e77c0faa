/*
 * A sealed session subtype that holds a range source and a secondary element.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

internal sealed class NestedItem : SessionBase
{
	private RangeSource rangeSource;

	private SecondaryElement secondaryElement;
}
