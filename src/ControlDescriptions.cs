/*
 * Collects description texts for controls and their properties, grouped into nested static classes
 * by control family, with wording shared across families kept in CommonDescriptions. Every entry
 * is a const string, so the compiler copies its value into each use, and code in another assembly
 * keeps the old text until it is rebuilt. Several control classes carry the same wording as
 * literals in their own Description attributes rather than naming these constants, so changing a
 * text here does not change theirs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

/// <summary>
/// Has no members of its own beyond the nested classes, so callers reach a text by both names, as
/// in ControlDescriptions.ProgressDescriptions.MaximumValueDescription.
/// </summary>
public class ControlDescriptions
{
	/// <summary>
	/// Texts for value-range controls such as progress bars: bounds and value, direction, style and
	/// colors, percentage display, thickness and position, start and end designs, and animation.
	/// </summary>
	public static class ProgressDescriptions
	{
		/// <summary>
		/// Minimum and maximum bound the range that the value text below refers to; the percentage
		/// texts restate that value as a percentage.
		/// </summary>
		public const string MaximumValueDescription = "The control's maximum value.";

		public const string MinimumValueDescription = "The control's minimum value.";

		public const string ReverseDirectionDescription = "If true, the control will progress in a backward direction.";

		public const string ProgressStyleDescription = "The progress bar style.";

		/// <summary>
		/// Pairs with the main progress color above, naming the second color that applies only in
		/// gradient mode.
		/// </summary>
		public const string ProgressColorDescription = "The progress bar color.";

		public const string ProgressGradientColorDescription = "The progress bar second color in a gradient mode.";

		public const string ProgressBrushModeDescription = "The progress bar brush mode.";

		public const string ProgressValueDescription = "The progress value.";

		public const string ProgressPercentageDescription = "The progress value represented as percentage.";

		public const string ProgressPercentageTextDescription = "Ther progress percentage text.";

		/// <summary>
		/// ShowPercentage is the on or off flag, while the two percentage texts above name the
		/// number and its displayed text.
		/// </summary>
		public const string ShowPercentageDescription = "If true, the control's percentile value will be shown.";

		public const string FillPositionDescription = "Setting the position on the control that will be filled.";

		public const string VisibilityGuardDescription = "The property to guarantee the control's visibility.";

		public const string ProgressThicknessDescription = "The thickness of the control's progress.";

		public const string ProgressPositionDescription = "The position of the control's progress.";

		public const string ProgressBorderThicknessDescription = "The thickness of the control's progress.";

		/// <summary>
		/// Uses the Gets or sets wording of property documentation, unlike most texts in this
		/// group.
		/// </summary>
		public const string CurrentProgressPositionDescription = "Gets or sets the current position of the progress bar.";

		/// <summary>
		/// Start and end design texts form a pair, one for each end of the progress.
		/// </summary>
		public const string ProgressStartDesignDescription = "The design type of progress start.";

		public const string ProgressEndDesignDescription = "The design type of progress end.";

		/// <summary>
		/// Animated is the switch and AnimationSpeed the rate that applies once it is on.
		/// </summary>
		public const string AnimatedDescription = "If true, the control will be animated.";

		public const string AnimationSpeedDescription = "The speed of the control's animation.";
	}

	/// <summary>
	/// Single entry for how an image is sized inside its control.
	/// </summary>
	public static class ImageDescriptions
	{
		public const string ImageSizeModeDescription = "The size mode or style of the image to be rendered within the control.";
	}

	/// <summary>
	/// Texts for track bars: whether the user can select the control, focus feedback, style, value
	/// bounds, step sizes and colors.
	/// </summary>
	public static class TrackBarDescriptions
	{
		public const string UserSelectableDescription = "If true, the user can select the control, otherwise false.";

		/// <summary>
		/// Focus feedback is split into two flags, one for whether it is displayed and one for
		/// whether it is enabled.
		/// </summary>
		public const string FocusFeedbackShownDescription = "If true, the focus feedback will be displayed, otherwise false.";

		public const string FocusFeedbackEnabledDescription = "If true, the focus feedback will be enabled, otherwise false.";

		public const string TrackBarStyleDescription = "Gets or Sets the style of the trackbar.";

		/// <summary>
		/// Current value, minimum and maximum have their own track bar wording, separate from the
		/// progress texts, so each family's text can change alone.
		/// </summary>
		public const string CurrentValueDescription = "The trackbar's current value.";

		public const string TrackBarMinimumDescription = "The trackbar's minimum value.";

		public const string TrackBarMaximumDescription = "The trackbar's maximum value.";

		/// <summary>
		/// Three step sizes are described: small change, large change and the change applied per
		/// mouse wheel movement.
		/// </summary>
		public const string SmallChangeDescription = "The trackbar's small change.";

		public const string LargeChangeDescription = "The trackbar's large change.";

		public const string MouseWheelChangeDescription = "The trackbar's mouse wheel trackbar change.";

		public const string ThumbColorDescription = "The trackbar's thumb color.";

		public const string FillColorDescription = "The trackbar's fill color.";
	}

	/// <summary>
	/// Single entry naming the control that a resizer acts on.
	/// </summary>
	public static class ResizeDescriptions
	{
		public const string TargetControlDescription = "The target control to resize.";
	}

	/// <summary>
	/// Texts for text boxes: style, placeholder text and its color, and two mirrored sets of icon
	/// texts for the left and right sides.
	/// </summary>
	public static class TextBoxDescriptions
	{
		public const string TextBoxStyleDescription = "The TextBox style to render e.g. Material Textbox, or default style.";

		/// <summary>
		/// Placeholder text and placeholder ForeColor come as a pair; the color text applies to the
		/// placeholder only.
		/// </summary>
		public const string PlaceholderTextDescription = "The control's placeholder text.";

		public const string PlaceholderForeColorDescription = "The control's placeholder text ForeColor.";

		/// <summary>
		/// Left and right icon texts mirror each other with four entries each: icon, size, cursor
		/// and offset, the offset given as a Point.
		/// </summary>
		public const string LeftIconDescription = "Sets the TextBox's left icon.";

		public const string LeftIconSizeDescription = "Sets TextBox's left icon size.";

		public const string LeftIconCursorDescription = "Sets TextBox's left icon cursor.";

		public const string LeftIconOffsetDescription = "Sets TextBox's left icon offset (Point).";

		public const string RightIconDescription = "Sets the TextBox's right icon.";

		public const string RightIconSizeDescription = "Sets TextBox's right icon size.";

		public const string RightIconCursorDescription = "Sets TextBox's right icon cursor.";

		public const string RightIconOffsetDescription = "Sets TextBox's right icon offset (Point).";
	}

	/// <summary>
	/// Texts for buttons: checked and hover property sets, custom images, tiles and the button
	/// type.
	/// </summary>
	public static class ButtonDescriptions
	{
		/// <summary>
		/// Same wording as CheckedStateDescription in CommonDescriptions and
		/// CheckedStateDescriptionProps in CheckBoxDescriptions.
		/// </summary>
		public const string CheckedPropertiesDescription = "The properties that will be applied when the control is in a checked state.";

		public const string HoverPropertiesDescription = "The properties that will be applied when the cursor is hover the control.";

		public const string CustomImagesDescription = "Custom images of the control.";

		public const string TilesEnabledDescription = "If true, tiles will be applied.";

		/// <summary>
		/// The type text lists three behaviors the control can take: toggle button, radio button or
		/// general button.
		/// </summary>
		public const string ButtonTypeDescription = "The type of Button. The control can act as a toggle button, radio button, or general button.";
	}

	/// <summary>
	/// Texts for up-down controls: visibility, fill and fore colors of the up-down button, and the
	/// current value read as an integer.
	/// </summary>
	public static class UpDownDescriptions
	{
		public const string UpDownVisibleDescription = "If true, the UpDown button will be visible.";

		public const string UpDownFillColorDescription = "The UpDown button fill color.";

		public const string UpDownForeColorDescription = "The UpDown button ForeColor.";

		public const string IntegerValueDescription = "The control's current value (as an integer).";
	}

	/// <summary>
	/// Texts for combo boxes: item appearance, cursor-over and focused property sets, the starting
	/// selected index, style and the item list.
	/// </summary>
	public static class ComboBoxDescriptions
	{
		public const string ItemAppearanceDescription = "The appearance of the control's items.";

		/// <summary>
		/// Same wording as ControlBoxHoverPropertiesDescription in ControlBoxDescriptions; both
		/// describe property sets applied while the cursor is over the control.
		/// </summary>
		public const string CursorOverPropertiesDescription = "The properties that will be applied when the cursor is over the control.";

		public const string FocusedPropertiesDescription = "The properties that will be applied when the control is focused.";

		public const string SelectedIndexDescription = "The starting or pre-selected index or position in the items list.";

		public const string ComboStyleDescription = "Gets or Sets the style of the textbox.";

		public const string ComboItemsDescription = "The control's enumerated items as combo item list.";
	}

	/// <summary>
	/// Texts for separators: thickness and a CSS-like style string.
	/// </summary>
	public static class SeparatorDescriptions
	{
		public const string SeparatorThicknessDescription = "The thickness of the separator control.";

		public const string SeparatorCssStyleDescription = "The css-style of the separator.";
	}

	/// <summary>
	/// One short description per control or component. Several equal the literal Description
	/// attributes on classes here: CircleButton, ControlBox, FrameGroupBox (the group box text),
	/// GradientPanel (the panel text), HorizontalScrollControl, VerticalScrollControl,
	/// HtmlLabelTooltip (the HtmlLabel text), RadialProgress and ResizeGrip (the resize text).
	/// </summary>
	public static class ComponentDescriptions
	{
		public const string ContextMenuStripComponentDescription = "A ContextMenuStrip component.";

		public const string ChipComponentDescription = "An advanced chip control.";

		public const string ThemedDataGridComponentDescription = "An advanced themed DataGridView control.";

		public const string ProgressIndicatorComponentDescription = "A Windows ProgressIndicator Control.";

		public const string SliderComponentDescription = "An advanced Slider Control.";

		public const string ShadowPanelComponentDescription = "A ShadowPanel Control.";

		public const string RatingStarComponentDescription = "A RatingStar Control.";

		public const string RadioButtonComponentDescription = "A RadioButton Control.";

		public const string RadialGaugeComponentDescription = "An advanced Radial Gauge Control.";

		public const string RadialProgressComponentDescription = "An Advanced Radial Progress Control.";

		public const string HtmlLabelComponentDescription = "An HtmlLabel Control.";

		public const string HtmlTagLabelComponentDescription = "A Label control that supports html tags. See our YouTube tutorials to learn more.";

		public const string DateTimePickerComponentDescription = "An advanced DateTimePicker Control.";

		public const string CheckStateComponentDescription = "Provides enhanced visual support for checked and unchecked states.";

		public const string NumericUpDownComponentDescription = "A numeric UpDown control.";

		public const string HScrollBarComponentDescription = "A HScrollBar control.";

		public const string VScrollBarComponentDescription = "A VScrollBar control.";

		public const string TextBoxComponentDescription = "A TextBox control.";

		public const string TrackBarComponentDescription = "A TrackBar Control.";

		public const string ToggleSwitchComponentDescription = "A ToggleSwitch Control.";

		public const string SeparatorComponentDescription = "A Separator Control.";

		public const string ResizeComponentDescription = "An advanced resize control.";

		public const string ProgressBarComponentDescription = "An advanced progress bar control.";

		public const string CirclePictureComponentDescription = "Advanced circle picturebox.";

		public const string AdvancedButtonComponentDescription = "An advanced Button control that supports animations, border styles, radius customizations, etc.";

		public const string CircleButtonComponentDescription = "Advanced circle button control with animation effects features.";

		public const string GradientButtonComponentDescription = "An advanced button control that supports a gradient background.";

		public const string GradientCircleButtonComponentDescription = "An advanced circle button control that supports a gradient background.";

		public const string ProgressComponentDescription = "Advanced progress bar control.";

		public const string ControlBoxComponentDescription = "Advanced controlbox control that supports animations.";

		public const string ComboBoxComponentDescription = "Advanced ComboBox Control.";

		public const string CheckBoxComponentDescription = "Advanced CheckBox Control.";

		public const string GradientPanelComponentDescription = "Advanced panel control that supports gradient colors.";

		public const string AdvancedRadioButtonComponentDescription = "Advanced RadioButton Control.";

		public const string SimpleGradientPanelComponentDescription = "A gradient panel control.";

		public const string GroupBoxComponentDescription = "Represents a Windows control that displays a frame around a group of controls with an optional caption.";

		public const string ImageButtonComponentDescription = "An advanced ImageButton control.";

		public const string ImageCheckBoxComponentDescription = "An Advanced ImageCheckBox control.";

		public const string ImageRadioButtonComponentDescription = "An advanced ImageRadioButton control.";

		public const string PanelComponentDescription = "An advanced panel control.";

		public const string PictureBoxComponentDescription = "A picturebox control.";
	}

	/// <summary>
	/// Texts for window control boxes: icon color, hover properties, icon size, box type and style,
	/// icon visibility and a custom click action.
	/// </summary>
	public static class ControlBoxDescriptions
	{
		/// <summary>
		/// Shares its wording with IconTintDescription in CommonDescriptions.
		/// </summary>
		public const string IconColorDescription = "The control's icon color.";

		public const string ControlBoxHoverPropertiesDescription = "The properties that will be applied when the cursor is over the control.";

		public const string IconSizeDescription = "The size of the control's icon.";

		public const string ControlBoxTypeDescription = "The controlbox type: close, maximize or minimize.";

		public const string ControlBoxStyleDescription = "The controlbox style: Windows or custom.";

		public const string IconVisibleDescription = "If true, the Control's icon will be displayed, otherwise false.";

		public const string CustomClickActionDescription = "The custom click event of the Control.";
	}

	/// <summary>
	/// Single entry for whether a chip shows its close button.
	/// </summary>
	public static class ChipDescriptions
	{
		public const string CloseButtonVisibleDescription = "If true, the Chip Close button will be displayed.";
	}

	/// <summary>
	/// Wording shared across control families: borders and rounding, text font, color, position,
	/// alignment and rendering, images, mouse animation, fill and gradient colors, state property
	/// sets and range bounds.
	/// </summary>
	public static class CommonDescriptions
	{
		public const string RoundedBorderAutoDescription = "If true, the border on the control is rounded off automatically.";

		public const string TextFontDescription = "The font used to display text in the control.";

		public const string ForeColorDescription = "The foreground color of this control, which is used to display text.";

		public const string HoverImageDescription = "The Image that will be applied when the cursor hovers over the control.";

		public const string CheckedImageDescription = "The Image that will be applied when the control is checked.";

		public const string TextFormatNoPrefixDescription = "Turns off processing of prefix characters. Typically, the ampersand (&amp;) mnemonic-prefix character is interpreted as a directive to underscore the character that follows, and the double-ampersand (&amp;&amp;) mnemonic-prefix characters as a directive to print a single ampersand. By specifying (TextFormatNoPrefix = true), this processing is turned off. For example, an input string of \"A & amp;bc & amp;&amp;d\" with (TextFormatNoPrefix = true) applied would result in output of \"A & amp;bc & amp;&amp;d\"";

		public const string DesignModeDescription = "Gets a value that indicates whether the Component is currently in design mode.";

		public const string CurveAngleDescription = "The curve angle of the control on all angles.";

		/// <summary>
		/// Border texts come as style, color and thickness here, with
		/// AdditionalBorderColorDescription and BorderWidthDescription further down for controls
		/// that use those property names.
		/// </summary>
		public const string BorderStyleDescription = "The css-like style of the border. You can customize the border to meet your design needs.";

		public const string BorderColorDescription = "The control's border color.";

		public const string BorderThicknessDescription = "The border thickness. The higher the value, the thicker the border.";

		public const string ShadowPropertyDescription = "Shadow property of the control.";

		public const string ControlImageDescription = "The control's image.";

		/// <summary>
		/// Image size, position and alignment texts pair with the text position and alignment texts
		/// that follow.
		/// </summary>
		public const string ImageSizeDescription = "The size of the control's image.";

		public const string ImagePositionDescription = "Setting the position of the control's image.";

		public const string ImageAlignmentDescription = "The control's image alignment.";

		public const string TextPositionDescription = "The control's text position.";

		public const string TextAlignmentDescription = "The control's text alignment.";

		public const string TextPrintModeDescription = "This property allows you to change how text is printed onto the control.";

		public const string TextTransformDescription = "The control's text-transform property allows you to change the appearance of the text.";

		/// <summary>
		/// Pairs with PressedColor and PressEffect below, which cover the look and animation of a
		/// mouse press.
		/// </summary>
		public const string AnimateOnMouseDescription = "If true, the control will be animated while interacting with the mouse.";

		public const string CheckedStatePropertiesDescription = "The properties that will be applied when the control is checked.";

		public const string FillBackColorDescription = "The BackColor that will fill the control.";

		public const string AdditionalBorderColorDescription = "Additional border color.";

		public const string BorderWidthDescription = "The thickness of the border. The higher the value, the thicker the border.";

		public const string PressedColorDescription = "The color of the control when pressed down by the mouse.";

		public const string PressEffectDescription = "The visual effect of the pressing event. This property helps animate the pressing event.";

		public const string TransparentBackgroundDescription = "If true, the background will allow a transparent color.";

		public const string AutoResizeDescription = "Enables automatic resizing based.";

		public const string ControlTextDescription = "The control's text.";

		public const string FocusedColorDescription = "The focused color.";

		public const string FocusIndicatorDescription = "The focus indicator.";

		public const string AnimatedGifDescription = "Allows animated GIF Image.";

		public const string BorderSidesDescription = "Style the control's border sides.";

		/// <summary>
		/// Gradient texts form a series: the mode, then the fill back color, second, third and
		/// fourth colors spread through this class.
		/// </summary>
		public const string GradientModeDescription = "The gradient mode to be applied.";

		public const string SecondFillColorDescription = "The second fill BackColor in a gradient mode.";

		public const string ImageFlipDescription = "Set the image orientation to flip the image.";

		/// <summary>
		/// The stated range, 0 to 360, spans one full turn in degrees.
		/// </summary>
		public const string ImageRotationDescription = "Set image rotation from 0 to 360.";

		public const string InnerBackColorDescription = "The inner BackColor of the control.";

		/// <summary>
		/// Maximum and minimum range texts use the Gets or sets wording of property documentation.
		/// </summary>
		public const string MaximumRangeDescription = "Gets or sets the maximum value of the range of the control.";

		public const string MinimumRangeDescription = "Gets or sets the minimum value of the range of the control.";

		public const string IconTintDescription = "The control's icon color.";

		/// <summary>
		/// State texts cover checked, unchecked, hover, focused, disabled and pressed looks;
		/// CheckBoxDescriptions repeats the checked and unchecked wording under names ending in
		/// Props.
		/// </summary>
		public const string CheckedStateDescription = "The properties that will be applied when the control is in a checked state.";

		public const string UncheckedStateDescription = "The properties that will be applied when the control is in an unchecked state.";

		public const string HoverStateDescription = "The properties that will be applied when the cursor is hover the control.";

		/// <summary>
		/// Names three image states: idle, hover and checked.
		/// </summary>
		public const string CustomImageStatesDescription = "To add a custom image to the control status idle, hover or checked, at the specified location.";

		public const string FocusedStateDescription = "The properties that will be applied when the control is focused.";

		public const string DisabledStateDescription = "The properties that will be applied when the cursor is in a disabled state.";

		public const string ThirdGradientColorDescription = "The third BackColor that will fill the control in a gradient mode.";

		public const string FourthGradientColorDescription = "The fourth BackColor that will fill the control in a gradient mode.";

		public const string PressedStateDescription = "The state of the control when pressed.";

		public const string InnerOffsetDescription = "Offset values within the inner bounds of the control.";

		public const string RightToLeftLayoutDescription = "Gets or sets value indicating whether control's elements are aligned to support locales using right-to-left fonts.";
	}

	/// <summary>
	/// Single entry for the style used to draw a context menu strip.
	/// </summary>
	public static class ContextMenuDescriptions
	{
		public const string ContextMenuStyleDescription = "The style to be applied when rendering the context menu strip.";
	}

	/// <summary>
	/// Texts for scroll bars: thumb style and size, wheel partitions, bar size, wheel highlighting,
	/// value bounds and steps, thumb color, update state, current value and bar positioning.
	/// </summary>
	public static class ScrollBarDescriptions
	{
		public const string ScrollBarPlaceholderDescription = "";

		public const string ThumbStyleDescription = "Sets the thumb's style in relation to the ScrollBar.";

		public const string MouseWheelPartitionsDescription = "The MouseWheel Bar Partitions when using the mouse wheel.";

		public const string ScrollBarSizeDescription = "The size of the scrollbar";

		public const string ThumbSizeDescription = "The control's thumb size.";

		public const string HighlightOnWheelDescription = "If true, the bar will be highlighted on mouse wheel";

		public const string ScrollMinimumDescription = "The minimum scrollbar value";

		public const string ScrollMaximumDescription = "The maximum scrollbar value";

		/// <summary>
		/// The small step text ties to arrow keys, the large step text to the PAGE UP and PAGE DOWN
		/// keys.
		/// </summary>
		public const string SmallScrollStepDescription = "The amount by which the scroll box position changes when the user clicks a scroll arrow or presses an arrow key.";

		public const string LargeScrollStepDescription = "The amount by which the scroll box position changes when the user clicks a scroll arrow or presses the PAGE UP or PAGE DOWN keys.";

		public const string ScrollThumbColorDescription = "The scrollbar thumb color.";

		public const string IsUpdatingDescription = "The state of the control indicating whether it is being updated or not.";

		public const string ScrollCurrentValueDescription = "The scrollbar current value.";

		public const string BarPositioningDescription = "The bar positioning property.";
	}

	/// <summary>
	/// Texts for check boxes: tick icon color and the checked and unchecked property sets.
	/// </summary>
	public static class CheckBoxDescriptions
	{
		public const string TickIconColorDescription = "Allows you to define the color of the tick icon of the checkbox.";

		public const string CheckedStateDescriptionProps = "The properties that will be applied when the control is in a checked state.";

		public const string UncheckedStateDescriptionProps = "The properties that will be applied when the control is in an unchecked state.";
	}

	/// <summary>
	/// Single entry for the quality used when rendering a gradient.
	/// </summary>
	public static class GradientDescriptions
	{
		public const string GradientRenderingQualityDescription = "The gradient rendering quality option of the control.";
	}

	/// <summary>
	/// Texts for the progress indicator's circle animation: style, automatic start, circle scale,
	/// count and base color, and speed, mostly in Gets or sets wording.
	/// </summary>
	public static class ProgressIndicatorDescriptions
	{
		public const string ProgressStyleIndicatorDescription = "The progress style of the ProressIndicator control.";

		public const string AutoStartAnimationDescription = "Gets or sets a value indicating if the animation should start automatically.";

		public const string CircleScaleDescription = "Gets or sets the scale for the circles.";

		public const string AnimationSpeedIndicatorDescription = "Gets or sets the animation speed.";

		public const string CircleCountDescription = "Gets or sets the number of circles used in the animation.";

		public const string CircleBaseColorDescription = "Gets or sets the base color for the circles.";
	}
}
