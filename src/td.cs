/// <summary>
/// Types used by the themed controls.
/// </summary>
internal static class td
{
	/// <summary>
	/// Styles of a control's corners.
	/// </summary>
	internal enum CornerStyle
	{
	}
}
