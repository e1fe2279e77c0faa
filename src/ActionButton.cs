/// <summary>
/// Button of a dialog.
/// </summary>
internal class ActionButton
{
}
