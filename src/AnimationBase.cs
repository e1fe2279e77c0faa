/// <summary>
/// Base class for animations.
/// </summary>
internal abstract class AnimationBase
{
}
