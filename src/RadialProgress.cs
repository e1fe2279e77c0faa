/*
 * A circular progress control edited through RadialProgressDesigner, holding value, maximum,
 * progress color, line width, start angle, a text switch, a toggle state, a shadow, an animation
 * timer, speed and current angle, and a load flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[Designer(typeof(RadialProgressDesigner))]
[Description("An Advanced Radial Progress Control.")]
[ToolboxBitmap(typeof(ProgressBar))]
[ToolboxItem(true)]
public class RadialProgress : Control, IThemedControl
{
	private IContainer components;

	private Timer animationTimer;

	private int value;

	private int maximum;

	private Color progressColor;

	private bool showText;

	private bool isAnimated;

	private float lineWidth;

	private int startAngle;

	private int animationSpeed;

	private ToggleState toggleState;

	private ShadowDecoration shadowDecoration;

	private bool isLoaded;

	/// <summary>
	/// A float, so the animated angle can move by fractions of a degree between timer ticks.
	/// </summary>
	private float currentAngle;
}
