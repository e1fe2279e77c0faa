/// <summary>
/// Resource held for a limited scope, such as a renderer.
/// </summary>
public class ScopedResource
{
}
