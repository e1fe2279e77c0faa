using System;

/// <summary>
/// Data for the event raised when rendering the tooltip fails.
/// </summary>
internal class FailureEventArgs : EventArgs
{
}
