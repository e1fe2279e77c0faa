/*
 * A TextBox kept out of the toolbox that stores placeholder text and its color.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[ToolboxItem(false)]
public class CustomTextBox : TextBox
{
	private string placeholderText;

	private Color placeholderColor;
}
