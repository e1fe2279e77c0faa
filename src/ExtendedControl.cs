/*
 * A toolbox-listed ThemedControl that adds an align mode and start, middle and end colors.
 */
using System.ComponentModel;
using System.Drawing;

[ToolboxItem(true)]
internal class ExtendedControl : ThemedControl
{
	private AlignMode alignMode;

	private Color startColor;

	private Color middleColor;

	private Color endColor;
}
