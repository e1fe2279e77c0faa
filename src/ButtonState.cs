/*
 * One button look: fill, border, text and icon colors, an icon and a font, plus its IButtonVisuals
 * owner; the ExpandableObjectConverter makes property grids show its members as nested entries.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

[TypeConverter(typeof(ExpandableObjectConverter))]
[Description("Button State")]
public class ButtonState
{
	private IButtonVisuals owner;

	private Color fillColor;

	private Color borderColor;

	private Color foreColor;

	private Color iconColor;

	private Image icon;

	private Font font;
}
