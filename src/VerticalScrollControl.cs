/*
 * Subclass of HorizontalScrollControl with its own private container, scroll host and bound
 * control, separate from the base class's private fields of the same names.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[ToolboxBitmap(typeof(VScrollBar))]
[Description("A VScrollBar control.")]
public class VerticalScrollControl : HorizontalScrollControl
{
	private IContainer components;

	private IScrollHost scrollHost;

	private Control bindingContainer;
}
