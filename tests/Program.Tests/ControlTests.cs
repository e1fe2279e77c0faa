/*
 * Runs the library's controls on real forms and design surfaces. It checks that a CircleButton
 * closes a dialog with its result when clicked or when Enter is pressed. It also checks that the
 * form marks the button as its default, that controls get handles when shown and are disposed with
 * the form, and that a container disposes its component. Finally it checks designer lookup and
 * that each Description attribute matches its constant. The assembly attribute turns off parallel
 * test runs, so forms from different tests are never shown at the same time.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ControlTests
{
	/// <summary>
	/// Exposes the protected ProcessDialogKey so a test can press Enter the way the form handles
	/// it, which goes to the accept button.
	/// </summary>
	private sealed class EnterForm : Form
	{
		public bool PressEnter() => ProcessDialogKey(Keys.Enter);
	}

	/// <summary>
	/// Shows a dialog with the button as its accept button and clicks it; a dialog that the click
	/// leaves open is closed with Abort, so a broken button fails the test instead of hanging it.
	/// </summary>
	private static DialogResult ShowAndClick(CircleButton button, Action<EnterForm> click)
	{
		using (var form = new EnterForm())
		{
			form.Controls.Add(button);
			form.AcceptButton = button;
			form.Shown += (s, e) =>
			{
				click(form);
				if (form.DialogResult == DialogResult.None)
					form.DialogResult = DialogResult.Abort;
			};
			return form.ShowDialog();
		}
	}

	[Fact]
	public void CircleButtonClosesTheDialogWithItsResult()
	{
		// A direct PerformClick and Enter sent through the form must both close the dialog with
		// OK.
		Assert.Equal(DialogResult.OK, ShowAndClick(new CircleButton { DialogResult = DialogResult.OK }, f => ((CircleButton) f.AcceptButton).PerformClick()));
		Assert.Equal(DialogResult.OK, ShowAndClick(new CircleButton { DialogResult = DialogResult.OK }, f => f.PressEnter()));
	}

	[Fact]
	public void CircleButtonWithNoResultOrDisabledLeavesTheDialogOpen()
	{
		// A button with no DialogResult, or a disabled one pressed by Enter, leaves the result at
		// None, so the Shown handler's Abort is returned.
		Assert.Equal(DialogResult.Abort, ShowAndClick(new CircleButton(), f => ((CircleButton) f.AcceptButton).PerformClick()));
		Assert.Equal(DialogResult.Abort, ShowAndClick(new CircleButton { DialogResult = DialogResult.OK, Enabled = false }, f => f.PressEnter()));
	}

	[Fact]
	public void FormTellsTheAcceptButtonItIsTheDefault()
	{
		var button = new CircleButton();
		// After Show, the private isDefault field of the accept button must be true.
		var isDefault = typeof(CircleButton).GetField("isDefault", BindingFlags.Instance | BindingFlags.NonPublic);
		using (var form = new Form())
		{
			form.Controls.Add(button);
			form.AcceptButton = button;
			form.Show();
			Assert.True((bool) isDefault.GetValue(button));
		}
	}

	[Fact]
	public void ControlsGetHandlesOnAShownFormAndAreDisposedWithIt()
	{
		var controls = new Control[]
		{
			new CircleButton(), new ControlBox(), new FrameGroupBox(), new GradientPanel(), new HorizontalScrollControl(),
			new VerticalScrollControl(), new RadialProgress(), new ResizeGrip(), new CustomTextBox()
		};
		var form = new Form();
		form.Controls.AddRange(controls);
		var tooltip = new HtmlLabelTooltip();
		tooltip.SetToolTip(controls[0], "tip");
		form.Show();
		// Showing the form must have created a handle for each control in the array; the type name
		// labels any failure.
		Assert.All(controls, c => Assert.True(c.IsHandleCreated, c.GetType().Name));
		Assert.Equal("tip", tooltip.GetToolTip(controls[0]));
		// Disposing the form must dispose its child controls; the tooltip is a separate component
		// and is disposed on its own.
		form.Dispose();
		tooltip.Dispose();
		Assert.All(controls, c => Assert.True(c.IsDisposed, c.GetType().Name));
	}

	[Fact]
	public void ProviderComponentIsDisposedWithItsContainer()
	{
		var disposed = false;
		var container = new Container();
		var component = new ProviderComponent();
		// The Disposed event records that disposing the Container also disposed the component
		// added to it.
		component.Disposed += (s, e) => disposed = true;
		container.Add(component);
		container.Dispose();
		Assert.True(disposed);
	}

	[Fact]
	public void DesignSurfaceGivesEachControlItsDesigner()
	{
		using (var surface = new DesignSurface(typeof(Form)))
		{
			// CreateComponent adds each control to the Form root, and GetDesigner must return the
			// designer type expected for it.
			var host = (IDesignerHost) surface.GetService(typeof(IDesignerHost));
			Assert.IsType<RadialProgressDesigner>(host.GetDesigner(host.CreateComponent(typeof(RadialProgress))));
			Assert.IsType<ScrollDesigner>(host.GetDesigner(host.CreateComponent(typeof(HorizontalScrollControl))));
			Assert.IsType<ScrollDesigner>(host.GetDesigner(host.CreateComponent(typeof(VerticalScrollControl))));
			Assert.IsType<ShadowPanelDesigner>(host.GetDesigner(host.CreateComponent(typeof(CircleButton))));
		}
	}

	[Fact]
	public void DescriptionAttributesMatchTheirConstants()
	{
		var pairs = new (Type type, string text)[]
		{
			(typeof(HorizontalScrollControl), ControlDescriptions.ComponentDescriptions.HScrollBarComponentDescription),
			(typeof(VerticalScrollControl), ControlDescriptions.ComponentDescriptions.VScrollBarComponentDescription),
			(typeof(CircleButton), ControlDescriptions.ComponentDescriptions.CircleButtonComponentDescription),
			(typeof(FrameGroupBox), ControlDescriptions.ComponentDescriptions.GroupBoxComponentDescription),
			(typeof(GradientPanel), ControlDescriptions.ComponentDescriptions.PanelComponentDescription),
			(typeof(RadialProgress), ControlDescriptions.ComponentDescriptions.RadialProgressComponentDescription),
			(typeof(ResizeGrip), ControlDescriptions.ComponentDescriptions.ResizeComponentDescription),
			(typeof(ControlBox), ControlDescriptions.ComponentDescriptions.ControlBoxComponentDescription),
			(typeof(HtmlLabelTooltip), ControlDescriptions.ComponentDescriptions.HtmlLabelComponentDescription)
		};
		// Single throws if a type has no DescriptionAttribute or more than one, so each type must
		// carry exactly one, holding the matching constant.
		foreach (var (type, text) in pairs)
			Assert.Equal(text, TypeDescriptor.GetAttributes(type).OfType<DescriptionAttribute>().Single().Description);
	}
}
