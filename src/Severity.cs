/// <summary>
/// Severity of a message.
/// </summary>
internal enum Severity
{
}
