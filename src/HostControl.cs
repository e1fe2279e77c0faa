/// <summary>
/// Control hosted inside another control.
/// </summary>
public class HostControl
{
}
