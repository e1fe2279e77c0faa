/// <summary>
/// Builds the pages shown by a transition.
/// </summary>
internal class PageBuilder
{
}
