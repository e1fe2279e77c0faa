/// <summary>
/// Account a session belongs to.
/// </summary>
internal class Account
{
}
