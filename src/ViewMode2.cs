/// <summary>
/// Choice between two view modes; Primary is the default.
/// </summary>
internal enum ViewMode2
{
	Primary,
	Secondary
}
