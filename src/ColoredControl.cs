/*
 * A toolbox-listed Control that stores one fill color.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[ToolboxItem(true)]
internal class ColoredControl : Control
{
	private Color fillColor;
}
