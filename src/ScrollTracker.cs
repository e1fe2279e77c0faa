/*
 * An IScrollHost that tracks orientation, enabled and attached flags, a target and a scrollable
 * control, and current and maximum values for both axes. Dispose only sets its flag; a second call
 * returns at once.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

internal class ScrollTracker : IDisposable, IScrollHost
{
	private ScrollOrientation orientation;

	private bool isEnabled;

	private bool isAttached;

	private Control targetControl;

	private ScrollableControl scrollableControl;

	private int horizontalValue;

	private int verticalValue;

	private int horizontalMaximum;

	private int verticalMaximum;

	private bool disposed;

	public void Dispose()
	{
		if (disposed)
			return;
		disposed = true;
	}
}
