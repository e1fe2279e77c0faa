/// <summary>
/// States a control box can be in.
/// </summary>
internal enum ControlBoxState
{
}
