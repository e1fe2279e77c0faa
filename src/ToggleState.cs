/// <summary>
/// States of a toggle.
/// </summary>
internal enum ToggleState
{
}
