/// <summary>
/// Two-valued switch; Off is zero, so an unset field of this type is Off.
/// </summary>
public enum ToggleMode
{
	Off,
	On
}
