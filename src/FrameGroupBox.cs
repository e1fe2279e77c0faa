/*
 * A container control that frames a group of child controls under a caption, keeping border and
 * line colors, thicknesses and dash style, caption color, padding, offset and alignment, text
 * rendering, rounding and shadow options, and a setup flag.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

[ToolboxItem(true)]
[Description("Represents a Windows control that displays a frame around a group of controls with an optional caption.")]
public class FrameGroupBox : ContainerControl, IThemedControl
{
	private int borderRadius;

	private bool autoRoundBorders = true;

	private ShadowDecoration shadowDecoration;

	private ControlStyle controlStyle = new ControlStyle();

	/// <summary>
	/// Border and line colors default to the system's dark control color, so they follow the
	/// current Windows color scheme rather than a fixed value.
	/// </summary>
	private Color borderColor = SystemColors.ControlDark;

	private Color lineColor = SystemColors.ControlDark;

	private int borderThickness = 1;

	private Color titleForeColor = Color.Black;

	private Padding titlePadding = new Padding(0);

	private int lineThickness = 1;

	/// <summary>
	/// ClearTypeGridFit is the starting rendering hint for the caption text.
	/// </summary>
	private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;

	private HorizontalAlignment titleAlignment = HorizontalAlignment.Left;

	private DashStyle borderStyle = DashStyle.Solid;

	private ThumbStyle thumbStyle;

	private Point titleOffset = new Point(0);

	private bool isInitialized;
}
