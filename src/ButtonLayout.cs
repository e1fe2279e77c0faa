/// <summary>
/// Layout of a button's image and text.
/// </summary>
internal class ButtonLayout
{
}
