/// <summary>
/// Gives the style of a message.
/// </summary>
internal class StyleProvider
{
}
