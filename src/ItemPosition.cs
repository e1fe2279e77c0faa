/// <summary>
/// Three placement choices; Default is the zero value, so an unset field of this type holds it.
/// </summary>
public enum ItemPosition
{
	Default,
	Alternate,
	Extended
}
