/*
 * A NumericUpDown kept out of the toolbox that holds a change callback taking a bool, an update
 * flag and a link to a hosting control.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

[ToolboxItem(false)]
internal class CustomNumericUpDown : NumericUpDown
{
	public delegate void ValueChangedHandler(bool changed);

	private ValueChangedHandler valueChangedHandler;

	private bool isUpdating;

	internal HostControl customSpinner;
}
