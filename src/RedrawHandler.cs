/*
 * Parameterless callback that returns nothing.
 */
using Microsoft.Win32.SafeHandles;

internal delegate void RedrawHandler();
