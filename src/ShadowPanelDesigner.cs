using System.Security.Permissions;
using System.Windows.Forms.Design;

/// <summary>
/// Design-time support for the circle button; the FullTrust demand limits it to fully trusted
/// callers.
/// </summary>
[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
public class ShadowPanelDesigner : ControlDesigner
{
}
