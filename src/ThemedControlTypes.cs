/// <summary>
/// Types used by the themed controls.
/// </summary>
internal static class ThemedControlTypes
{
	/// <summary>
	/// Styles of a control's corners.
	/// </summary>
	internal enum CornerStyle
	{
	}
}
