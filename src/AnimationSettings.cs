/// <summary>
/// Settings for a control's animation.
/// </summary>
internal class AnimationSettings
{
}
