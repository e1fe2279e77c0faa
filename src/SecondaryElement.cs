/// <summary>
/// Second element of a nested item.
/// </summary>
internal class SecondaryElement
{
}
