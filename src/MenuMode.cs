/// <summary>
/// Modes a menu can be drawn in.
/// </summary>
internal enum MenuMode
{
}
