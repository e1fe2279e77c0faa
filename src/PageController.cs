/// <summary>
/// Moves between the pages of a transition.
/// </summary>
internal class PageController
{
}
