/// <summary>
/// Details shown by a notification.
/// </summary>
internal class ControlModel
{
}
