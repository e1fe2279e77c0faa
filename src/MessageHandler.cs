/// <summary>
/// Callback that receives a record and a message string and returns nothing.
/// </summary>
internal delegate void MessageHandler(RecordInfo record, string message);
