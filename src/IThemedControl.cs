/// <summary>
/// Marks a control that takes part in theming.
/// </summary>
internal interface IThemedControl
{
}
