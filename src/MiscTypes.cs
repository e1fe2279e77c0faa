/*
 * Groups three nested helpers: a ten-value step enum, a timer wrapper with interval, elapsed
 * count, tick handler and phase, and a label model with text, alignment, length cap, format and
 * culture.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

internal static class MiscTypes
{
	internal enum StepKind
	{
		Step0,
		Step1,
		Step2,
		Step3,
		Step4,
		Step5,
		Step6,
		Step7,
		Step8,
		Step9
	}

	public class TimerPanel
	{
		private Timer timer;

		private int interval;

		private int elapsed;

		private EventHandler tick;

		private AnimationPhase phase;

		internal enum AnimationPhase
		{
			/// <summary>
			/// Idle is the zero value, so a new TimerPanel starts in this phase.
			/// </summary>
			Idle,
			Running,
			Paused,
			Stopped
		}
	}

	public class CultureLabel
	{
		private string text;

		private TextAlignMode alignMode;

		private int maxLength;

		private string format;

		private CultureInfo culture;

		internal enum TextAlignMode
		{
			Start,
			Middle,
			End,
			Justify
		}
	}
}
