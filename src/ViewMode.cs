/// <summary>
/// Two view choices; Primary is the zero value, so an unset field holds it.
/// </summary>
internal enum ViewMode
{
	Primary,
	Secondary
}
