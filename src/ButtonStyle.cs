/// <summary>
/// Styles of a notification's buttons.
/// </summary>
internal enum ButtonStyle
{
}
