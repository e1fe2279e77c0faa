/// <summary>
/// Base class for session items.
/// </summary>
internal abstract class SessionBase
{
}
