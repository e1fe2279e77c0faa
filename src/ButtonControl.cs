/// <summary>
/// Button of a notification panel.
/// </summary>
internal class ButtonControl
{
}
