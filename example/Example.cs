using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Puts the library's controls on a form, shows it as a dialog and prints the result it returns.
/// </summary>
internal static class Example
{
	[STAThread]
	private static void Main()
	{
		var button = new CircleButton { Text = "OK", DialogResult = DialogResult.OK };
		var controls = new Control[]
		{
			button, new ControlBox(), new FrameGroupBox(), new GradientPanel(), new HorizontalScrollControl(),
			new VerticalScrollControl(), new RadialProgress(), new ResizeGrip(), new CustomTextBox()
		};
		using (var form = new Form { Text = "Example", ClientSize = new Size(340, 190) })
		using (var tooltip = new HtmlLabelTooltip())
		{
			for (var i = 0; i < controls.Length; i++)
				controls[i].Bounds = new Rectangle(10 + i % 3 * 110, 10 + i / 3 * 60, 100, 50);
			form.Controls.AddRange(controls);
			tooltip.SetToolTip(button, "Press to close the dialog.");
			form.AcceptButton = button;
			Console.WriteLine(form.ShowDialog());
		}
	}
}
