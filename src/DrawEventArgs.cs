using System;

/// <summary>
/// Data for the event raised while the tooltip is drawn.
/// </summary>
internal class DrawEventArgs : EventArgs
{
}
