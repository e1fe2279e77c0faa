/// <summary>
/// Style settings shared by the themed controls.
/// </summary>
internal class ControlStyle
{
}
