/// <summary>
/// Panel of options.
/// </summary>
internal class OptionPanel
{
}
