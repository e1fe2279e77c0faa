/*
 * A ControlDesigner that demands full trust and keeps a DesignerActionListCollection for smart
 * tags.
 */
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
public class ToggleDesigner : ControlDesigner
{
	private DesignerActionListCollection actionLists;
}
