/// <summary>
/// Source of a range of values.
/// </summary>
internal class RangeSource
{
}
