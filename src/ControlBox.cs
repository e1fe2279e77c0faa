/*
 * A button-like control for window commands, with a private enum naming close, maximize, minimize
 * and restore. It keeps icon colors, font, size and visibility, border radius, thickness, style
 * and color, a shadow, an image set, a custom-click switch, and hover, press, load and dispose
 * flags.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

[Description("Advanced controlbox control that supports animations.")]
[ToolboxBitmap(typeof(Button))]
[ToolboxItem(true)]
public class ControlBox : Control, IThemedControl
{
	private ControlBoxState state;

	private ControlStyle controlStyle = new ControlStyle();

	/// <summary>
	/// Icon and hover colors start with the same value, so hovering shows no color change until one
	/// of them is set.
	/// </summary>
	private Color iconColor = Color.FromArgb(108, 117, 125);

	private Color iconHoverColor = Color.FromArgb(108, 117, 125);

	private bool isHovered;

	private Font iconFont;

	private ItemPosition position;

	private AnimationSettings animationSettings;

	private Color fillColor;

	private int borderRadius;

	private bool autoRoundBorders = true;

	private bool isPressed;

	private int borderThickness = 1;

	private DashStyle borderStyle = DashStyle.Solid;

	private Color borderColor = Color.Transparent;

	private int iconSize;

	private ShadowDecoration shadowDecoration;

	private bool useCustomClick;

	private ImageSet imageSet;

	internal bool showIcon;

	private bool isMouseDown;

	internal bool isVisible;

	internal bool isLoaded;

	protected HostControl hostControl;

	private bool isDisposing;

	private enum ControlBoxKind
	{
		Close,
		Maximize,
		Minimize,
		Restore
	}
}
