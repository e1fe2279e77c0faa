/// <summary>
/// Offset along two axes.
/// </summary>
internal class Vector2D
{
}
