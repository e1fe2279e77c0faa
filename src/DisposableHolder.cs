/*
 * Dispose passes on to the scroll host only when it implements IDisposable; a null host or one
 * without it is skipped.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

public class DisposableHolder : IDisposable
{
	private IScrollHost scrollHost;

	public void Dispose()
	{
		(scrollHost as IDisposable)?.Dispose();
	}
}
