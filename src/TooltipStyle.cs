/// <summary>
/// Styles the tooltip can be drawn in.
/// </summary>
public enum TooltipStyle
{
}
