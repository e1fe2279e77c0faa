/// <summary>
/// Handles the status of a transition.
/// </summary>
internal class StatusHandler
{
}
