/*
 * A Panel holding settings for a two-color fill at an angle, plus border, rounding, inner padding
 * and shadow options.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

[Description("An advanced panel control.")]
[ToolboxBitmap(typeof(Panel))]
[ToolboxItem(true)]
public class GradientPanel : Panel, IThemedControl
{
	private int borderRadius;

	private bool autoRoundBorders = true;

	private ControlStyle controlStyle = new ControlStyle();

	private DashStyle borderStyle = DashStyle.Solid;

	private ShadowDecoration shadowDecoration;

	/// <summary>
	/// Both fill colors start as WhiteSmoke, so any blend between them is one solid color until one
	/// changes.
	/// </summary>
	private Color fillColor = Color.WhiteSmoke;

	private Color secondFillColor = Color.WhiteSmoke;

	private int borderThickness;

	/// <summary>
	/// The border starts transparent with zero thickness.
	/// </summary>
	private Color borderColor = Color.Transparent;

	private Padding innerPadding = new Padding(0);

	private int gradientAngle;

	private bool isInitialized;
}
