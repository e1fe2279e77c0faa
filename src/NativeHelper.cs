/*
 * Holds a native callback type that uses the C calling convention; the static field keeps one such
 * delegate reachable, so the garbage collector cannot free it while native code may call it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

public static class NativeHelper
{
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	private delegate void CallbackHandler(int key, int[] data);

	private static CallbackHandler callback;
}
