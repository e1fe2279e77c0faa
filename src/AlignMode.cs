/// <summary>
/// Ways to align the colour stops.
/// </summary>
internal enum AlignMode
{
}
