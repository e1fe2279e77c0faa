/*
 * A horizontal scroll bar built as a user control and edited through ScrollDesigner, with Value as
 * its default property and Scroll as its default event. It holds a painter, a scroll behavior, a
 * scroll host, a bound container, and handlers for value, bound, scroll and drag events.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

[ToolboxItem(true)]
[Designer(typeof(ScrollDesigner))]
[ToolboxBitmap(typeof(HScrollBar))]
[DefaultEvent("Scroll")]
[Description("A HScrollBar control.")]
[DefaultProperty("Value")]
public class HorizontalScrollControl : UserControl
{
	private Painter painter;

	private ScrollBehavior scrollBehavior;

	private IContainer components;

	private IScrollHost scrollHost;

	private Control bindingContainer;

	private EventHandler valueChanged;

	private EventHandler minimumChanged;

	private ScrollEventHandler scroll;

	private EventHandler maximumChanged;

	private EventHandler dragStarted;

	private EventHandler dragEnded;
}
