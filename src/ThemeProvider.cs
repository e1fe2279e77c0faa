/// <summary>
/// Gives the theme of a message.
/// </summary>
internal class ThemeProvider
{
}
