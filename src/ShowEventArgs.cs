using System;

/// <summary>
/// Data for the event raised when the tooltip is shown.
/// </summary>
internal class ShowEventArgs : EventArgs
{
}
