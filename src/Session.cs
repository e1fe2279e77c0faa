/// <summary>
/// Session tied to an owner form.
/// </summary>
internal class Session
{
}
