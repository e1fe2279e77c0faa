/*
 * A mutable pair of 64-bit start and end values; as a struct, each copy is independent.
 */
using System.Diagnostics.CodeAnalysis;

public struct RangeValue
{
	public long Start;

	public long End;
}
