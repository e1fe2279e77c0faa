/*
 * A round button control that a form can use as its accept or cancel button through
 * IButtonControl, and that hands its DialogResult to the owning form when clicked. Its fields hold
 * border, fill, image and text layout, hover, press and focus colors, animation, toggle and
 * checked settings, and ButtonState objects for the idle, hover, pressed and disabled looks.
 * PerformClick and an ordinary mouse click both end in OnClick, which sets the form's result first
 * and then raises Click.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;

[Designer(typeof(ShadowPanelDesigner))]
[Description("Advanced circle button control with animation effects features.")]
[ToolboxItem(true)]
[ToolboxBitmap(typeof(Button))]
public class CircleButton : Control, IThemedControl, IButtonVisuals, IButtonControl
{
	private bool isFocused;

	private Graphics graphics;

	private DialogResult dialogResult = DialogResult.None;

	private bool isDefault;

	private Color borderColor;

	private DashStyle borderStyle;

	private Color fillColor;

	private int borderThickness;

	private ShadowDecoration shadowDecoration;

	private Image image;

	private Size imageSize = new Size(0, 0);

	private Point imagePosition = new Point(0, 0);

	private Point textPosition = new Point(0, 0);

	private HorizontalAlignment imageAlignment = HorizontalAlignment.Center;

	private HorizontalAlignment textAlignment = HorizontalAlignment.Center;

	private TextRenderingHint textRenderingHint;

	private ThumbStyle thumbStyle;

	private bool isHovered;

	private bool isPressed;

	private bool animateOnMouse;

	private Color pressedColor = Color.Transparent;

	private Color focusedColor = Color.Transparent;

	private Padding innerPadding = new Padding(0, 0, 0, 0);

	private Color hoverColor;

	private int animationSpeed;

	private AnimationEffect pressEffect;

	private bool autoResize;

	protected ImageSet normalImageSet;

	protected ImageSet hoverImageSet;

	protected ImageSet pressedImageSet;

	private EventHandler checkedChanged;

	private bool isChecked;

	internal HostControl hostControl;

	private GraphicsPath clipPath;

	private bool useTiles;

	private bool allowToggle;

	private ButtonLayout layout;

	private ButtonState idleState;

	private ButtonState hoverState;

	private ButtonState pressedState;

	private ButtonState disabledState;

	private GradientButtonState gradientState;

	/// <summary>
	/// Result the owning form is given when the button is clicked.
	/// </summary>
	public DialogResult DialogResult
	{
		get { return dialogResult; }
		set { dialogResult = value; }
	}

	/// <summary>
	/// The form calls this when the button becomes or stops being its default button; only the flag
	/// is stored, and nothing is redrawn here.
	/// </summary>
	public void NotifyDefault(bool value)
	{
		isDefault = value;
	}

	/// <summary>
	/// Clicks the button, as Enter on a form does for its accept button; a disabled or hidden button
	/// does nothing.
	/// </summary>
	public void PerformClick()
	{
		if (CanSelect)
			OnClick(EventArgs.Empty);
	}

	/// <summary>
	/// Gives the owning form the button's dialog result, so a dialog closes through the button.
	/// </summary>
	protected override void OnClick(EventArgs e)
	{
		Form form = FindForm();
		// Assigning None, the initial value, leaves a modal form open, so only a button given
		// another result closes the dialog.
		if (form != null)
			form.DialogResult = dialogResult;
		// The form's result is already set here, so Click handlers see the value the dialog will
		// return.
		base.OnClick(e);
	}

	/// <summary>
	/// A private ButtonState subtype with its own owner field, separate from the base class's
	/// private field of the same name.
	/// </summary>
	private class GradientButtonState : ButtonState
	{
		private IButtonVisuals owner;
	}
}
