/*
 * A value type with a width, a row stride, packed 32-bit pixels and a lock flag; copies share one
 * pixel array.
 */
using System.Diagnostics.CodeAnalysis;

internal struct PixelBuffer
{
	private int width;

	private uint stride;

	private uint[] pixels;

	private bool isLocked;
}
