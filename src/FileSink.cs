/// <summary>
/// File that changes are written to.
/// </summary>
internal class FileSink
{
}
