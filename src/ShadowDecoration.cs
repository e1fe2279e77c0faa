/// <summary>
/// Shadow drawn around a control.
/// </summary>
internal class ShadowDecoration
{
}
