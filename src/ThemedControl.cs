/*
 * A toolbox control keeping fill and border colors for normal, hover, pressed and disabled looks,
 * a text color, radius, thickness, corner and dash styles, text alignment, a menu mode, and hover,
 * pressed and setup flags.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

[ToolboxItem(true)]
internal class ThemedControl : Control
{
	private bool isHovered;

	/// <summary>
	/// Internal rather than private, so other code in the assembly can read or replace the menu
	/// mode.
	/// </summary>
	internal MenuMode Renderer;

	private Color fillColor;

	private Color borderColor;

	private Color hoverFillColor;

	private Color hoverBorderColor;

	private Color pressedFillColor;

	private Color pressedBorderColor;

	private Color disabledFillColor;

	private Color disabledBorderColor;

	private Color textColor;

	private int borderRadius;

	private int borderThickness;

	private ThemedControlTypes.CornerStyle cornerStyle;

	private DashStyle borderStyle;

	private HorizontalAlignment textAlignment;

	private bool isPressed;

	private bool isInitialized;
}
