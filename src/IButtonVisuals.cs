/// <summary>
/// Button whose look is described by button states.
/// </summary>
internal interface IButtonVisuals
{
}
