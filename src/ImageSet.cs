/// <summary>
/// Images used for one state of a control.
/// </summary>
public class ImageSet
{
}
