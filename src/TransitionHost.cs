/*
 * Holds a stepped transition's state: current step, step count and delay, a record, theme
 * settings, a timer panel, a model, page builder, status handler, page controller and message
 * callback. Its private form holds notification and status panels and imports the DWM call that
 * sets a window's corner preference.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

internal class TransitionHost
{
	private int step;

	private int stepCount;

	private int delay;

	/// <summary>
	/// Each TransitionHost creates its own form when it is constructed.
	/// </summary>
	private DwmForm form = new DwmForm();

	private RecordInfo record;

	private TransitionTypes.ThemeSettings themeSettings = new TransitionTypes.ThemeSettings(null);

	private MiscTypes.TimerPanel timerPanel = new MiscTypes.TimerPanel();

	private ControlModel model;

	private PageBuilder pageBuilder = new PageBuilder();

	private StatusHandler statusHandler = new StatusHandler();

	private PageController pageController = new PageController();

	private MessageHandler messageHandler;

	private class DwmForm : Form
	{
		/// <summary>
		/// The native call returns an HRESULT, zero on success, and takes the attribute value by
		/// reference with its size in bytes.
		/// </summary>
		[DllImport("dwmapi.dll", CharSet = CharSet.Unicode, EntryPoint = "DwmSetWindowAttribute", SetLastError = true)]
		private static extern int DwmSetWindowAttribute(IntPtr hwnd, DwmAttribute dwAttribute, ref CornerPreference pvAttribute, uint cbAttribute);

		private IContainer components;

		private NotificationPanel notificationPanel;

		private StatusPanel statusPanel;

		public ControlModel Model;

		private string caption;

		public enum DwmAttribute
		{
			WindowCornerPreference = 33
		}

		/// <summary>
		/// Values 0 to 3 in this order match the DWM corner preference constants, so reordering
		/// would send the wrong value to the native call.
		/// </summary>
		public enum CornerPreference
		{
			Default,
			DoNotRound,
			Round,
			RoundSmall
		}
	}
}
