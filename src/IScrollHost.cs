/// <summary>
/// Source of scroll positions that a scroll bar can be bound to.
/// </summary>
internal interface IScrollHost
{
}
