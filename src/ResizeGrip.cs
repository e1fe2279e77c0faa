/*
 * A toolbox control that stores a grip size, a grip color starting transparent, a target control
 * and a flag for an ongoing resize.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[ToolboxItem(true)]
[Description("An advanced resize control.")]
public class ResizeGrip : Control, IThemedControl
{
	private Size gripSize;

	private Color gripColor = Color.Transparent;

	private Control targetControl;

	private bool isResizing;
}
