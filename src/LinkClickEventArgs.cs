using System;

/// <summary>
/// Data for the event raised when a link in the tooltip is clicked.
/// </summary>
internal class LinkClickEventArgs : EventArgs
{
}
