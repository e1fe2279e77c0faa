/// <summary>
/// Record that a message is about.
/// </summary>
internal class RecordInfo
{
}
