/// <summary>
/// How a scroll bar reacts to input.
/// </summary>
internal class ScrollBehavior
{
}
