/*
 * A user control laid out as a notification: icon and close pictures, header, body, footer,
 * caption and detail labels, two buttons, themed and extended controls, an option panel, and
 * timers for showing and hiding, with a ControlModel for its details.
 */
using System.ComponentModel;
using System.Windows.Forms;

[ToolboxItem(true)]
internal class NotificationPanel : UserControl
{
	public ControlModel Details;

	/// <summary>
	/// The title and message styles are CSS-like declarations of color, font size and family,
	/// margin and padding.
	/// </summary>
	private string titleStyle = "COLOR: THEMECOLOR; FONT-SIZE: 23px; FONT-FAMILY: segoe ui; MARGIN: 0px; padding: 20px;text-indent: 15px";

	private string messageStyle = "COLOR: WHITE; FONT-SIZE: 15px;FONT-FAMILY: Segoe UI; MARGIN: 0px; padding: 20px;";

	private IContainer components;

	private IconStyle iconStyle;

	private ButtonStyle buttonStyle;

	private PictureBox iconPictureBox;

	private Label headerLabel;

	private Label bodyLabel;

	private Label footerLabel;

	private ButtonControl primaryButton;

	private ButtonControl secondaryButton;

	private Label captionLabel;

	private Label detailLabel;

	private ThemedControl themedControl;

	private PictureBox closePictureBox;

	private ExtendedControl extendedControl;

	private Timer showTimer;

	private Timer hideTimer;

	private OptionPanel optionPanel;
}
