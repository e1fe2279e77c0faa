/// <summary>
/// Types used by the transitions.
/// </summary>
internal static class TransitionTypes
{
	/// <summary>
	/// Theme settings of a transition, made from a source that may be null.
	/// </summary>
	internal class ThemeSettings
	{
		internal ThemeSettings(object source)
		{
		}
	}
}
