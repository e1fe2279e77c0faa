/*
 * A ToolTip component that stores HTML-style tooltip text and its styling: a renderer, a base
 * stylesheet, title and body fonts, back and border colors, a text rendering hint and a link
 * switch. It tracks the associated control, the tooltip window handle and whether it is showing,
 * and has events for showing, render errors, link clicks and drawing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

[Description("An HtmlLabel Control.")]
[ToolboxItem(true)]
[ToolboxBitmap(typeof(ToolTip))]
public class HtmlLabelTooltip : ToolTip
{
	protected ScopedResource renderer;

	protected string tooltipText;

	protected TooltipStyle tooltipStyle;

	protected TextRenderingHint textRendering = TextRenderingHint.ClearTypeGridFit;

	private string baseStylesheet;

	private Control associatedControl;

	/// <summary>
	/// The hide timer is created with the component, so it exists before any tooltip is shown.
	/// </summary>
	private Timer hideTimer = new Timer();

	private IntPtr tooltipHandle;

	private bool isShowing;

	/// <summary>
	/// Color.Empty marks the back color as unset.
	/// </summary>
	private Color tooltipBackColor = Color.Empty;

	private Font titleFont;

	private Font bodyFont;

	private Color borderColor = Color.Transparent;

	private bool allowLinks = true;

	private EventHandler<ShowEventArgs> tooltipShown;

	private EventHandler<FailureEventArgs> renderError;

	private EventHandler<LinkClickEventArgs> linkClicked;

	private EventHandler<DrawEventArgs> drawing;
}
