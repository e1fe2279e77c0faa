/*
 * A component tied to an owner form that holds a caption, text, severity and style and theme
 * providers.
 */
using System.ComponentModel;
using System.Windows.Forms;

public class ProviderComponent : Component
{
	private IContainer components;

	private Form ownerForm;

	private string caption;

	private string text;

	private StyleProvider styleProvider;

	private ThemeProvider themeProvider;

	private Severity severity;
}
