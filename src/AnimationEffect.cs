/// <summary>
/// Visual effect played when a control is pressed.
/// </summary>
internal class AnimationEffect
{
}
