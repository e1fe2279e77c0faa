/// <summary>
/// Styles of a thumb or focus mark.
/// </summary>
internal enum ThumbStyle
{
}
