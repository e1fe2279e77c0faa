/// <summary>
/// Panel that shows a status.
/// </summary>
internal class StatusPanel
{
}
