/*
 * Nests a dialog form holding title and message labels, an icon box, three action buttons, a fade
 * timer and an accent color.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class DialogHost
{
	internal class DialogForm : Form
	{
		private IContainer components;

		public Label titleLabel;

		public Label messageLabel;

		public PictureBox iconBox;

		public ActionButton okButton;

		public ActionButton cancelButton;

		public ActionButton helpButton;

		private Timer fadeTimer;

		private Color accentColor;
	}
}
