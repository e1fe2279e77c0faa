/// <summary>
/// Styles of a notification icon.
/// </summary>
internal enum IconStyle
{
}
