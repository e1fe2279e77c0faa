/// <summary>
/// Draws a scroll bar.
/// </summary>
internal class Painter
{
}
