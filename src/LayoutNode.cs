/// <summary>
/// Base class for nodes of a layout.
/// </summary>
internal abstract class LayoutNode
{
}
