/*
 * Builds one form holding sixteen instrument and display controls, each set up through
 * initializers and property calls. The controls are placed on a four-by-four grid, the form is
 * shown and DoEvents lets it process pending messages once, then every control's settings are read
 * back and printed before the form is closed. Indexed properties go through their set_ and get_
 * accessor methods, as set_Values, set_Pixels and set_Items show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixvotix.InstrumentLab;
using ProgressBar = Ixvotix.InstrumentLab.ProgressBar;

namespace Examples
{
	// UserLab (002), InstrumentLabDigital (013), InstrumentLab (020): one form with a rotated label, an
	// image, gauges, LEDs, segment and matrix displays, a spectrum and a glass panel; each gets values,
	// which are read back and printed.
	public static class InstrumentLab
	{
		public static void Run(string[] args)
		{
			Form form = new Form { Text = "InstrumentLab", ClientSize = new Size(960, 600) };

			var label = new Ixvotix.UserLab.Label { Text = "UserLab label", Angle = 30, StretchMode = Ixvotix.UserLab.TextStretchMode.Squeeze };
			// The font name is set on the label's existing Font object after construction, not
			// through the initializer.
			label.Font.Name = "Arial";
			var image = new Ixvotix.UserLab.Image { Picture = new Bitmap(48, 32), Stretched = true, Proportional = true };

			var angular = new AngularGauge { Min = 0, Max = 200, Value = 120 };
			angular.Scale.MinAngle = 30; angular.Scale.MaxAngle = 330;
			angular.Scale.Precision.NumberDigits = 3;
			var linear = new LinearGauge { Min = -50, Max = 50, Value = 12.5 };
			linear.Scale.Reversed = true;
			var thermometer = new Thermometer { Min = -20, Max = 60, Value = 21.5 };
			var progress = new ProgressBar { Min = 0, Max = 100, Value = 64 };

			var led = new Led { Value = true, Color = Color.Red };
			var multi = new MultiLed();
			// States.Add returns the new state, which is then named and coloured; Off leaves Value
			// unset, so the printout shows its starting value.
			LedState on = multi.States.Add(); on.Name = "On"; on.Color = Color.Lime; on.Value = true;
			LedState off = multi.States.Add(); off.Name = "Off"; off.Color = Color.Gray;
			var level = new LevelLed { Min = 0, Max = 10, Value = 7 };

			var indicator = new SegmentIndicator { SegmentsType = SegmentsType.Fourteen };
			indicator.Value.set_Values(0, true);
			var text = new SegmentText { Rows = 1, Cols = 12, Text = "HELLO" };
			var segGauge = new SegmentGauge { Min = -999, Max = 999, Value = 42.5, LeadingZero = true };
			segGauge.Digits.NumberDigits = 5;
			var clock = new SegmentClock { TimeSource = TimeSource.Value, Value = new DateTime(2024, 1, 2, 13, 45, 30) };
			var matrix = new MatrixDisplay { Rows = 8, Cols = 16, Color = Color.Orange };
			matrix.set_Pixels(3, 2, Color.Red);
			var spectrum = new SpectrumDisplay { Mirror = true, RefreshInterval = 50 };
			// Count is set to 8 first, then the loop writes items 0 to 7 with i * 10, so value 5
			// in the printout is 50.
			spectrum.Values.Count = 8;
			for (uint i = 0; i < 8; ++i)
				spectrum.Values.set_Items(i, i * 10.0);

			var panel = new GlassPanel();
			panel.Glass.Color = Color.LightBlue;
			panel.Border.Color = Color.DarkBlue;

			Control[] all = { label, image, angular, linear, thermometer, progress, led, multi, level, indicator, text, segGauge, clock, matrix, spectrum, panel };
			for (int i = 0; i < all.Length; ++i)
			{
				// Index i goes to column i % 4 and row i / 4 on a 235 by 145 pitch, leaving
				// 10-pixel gaps between 225 by 135 cells: led, at i = 6, lands at (480, 155), and
				// the last cell ends at (940, 580), inside the 960 by 600 client area.
				all[i].SetBounds(10 + (i % 4) * 235, 10 + (i / 4) * 145, 225, 135);
				form.Controls.Add(all[i]);
			}

			form.Show();
			// DoEvents after Show lets the form process pending messages, such as painting of the
			// controls, before the values are read.
			Application.DoEvents();

			Console.WriteLine("Label: Text '" + label.Text + "', Angle " + label.Angle + ", StretchMode " + label.StretchMode + ", Font " + label.Font.Name);
			Console.WriteLine("Image: Picture " + image.Picture.Width + " x " + image.Picture.Height + ", Stretched " + image.Stretched + ", Proportional " + image.Proportional);
			Console.WriteLine("AngularGauge: Value " + angular.Value + " in [" + angular.Min + ", " + angular.Max + "], angles " + angular.Scale.MinAngle + ".." + angular.Scale.MaxAngle + ", digits " + angular.Scale.Precision.NumberDigits);
			Console.WriteLine("LinearGauge: Value " + linear.Value + " in [" + linear.Min + ", " + linear.Max + "], reversed " + linear.Scale.Reversed);
			Console.WriteLine("Thermometer: Value " + thermometer.Value + " in [" + thermometer.Min + ", " + thermometer.Max + "]");
			Console.WriteLine("ProgressBar: Value " + progress.Value + " in [" + progress.Min + ", " + progress.Max + "]");
			Console.WriteLine("Led: Value " + led.Value + ", Color " + led.Color.Name);
			Console.WriteLine("MultiLed: " + multi.States.Count + " states: " + on.Name + " " + on.Color.Name + " " + on.Value + ", " + off.Name + " " + off.Color.Name + " " + off.Value);
			Console.WriteLine("LevelLed: Value " + level.Value + " in [" + level.Min + ", " + level.Max + "]");
			Console.WriteLine("SegmentIndicator: SegmentsType " + indicator.SegmentsType + ", segment 0 " + indicator.Value.get_Values(0));
			Console.WriteLine("SegmentText: '" + text.Text + "', " + text.Rows + " x " + text.Cols);
			Console.WriteLine("SegmentGauge: Value " + segGauge.Value + ", digits " + segGauge.Digits.NumberDigits + ", leading zero " + segGauge.LeadingZero);
			// HH formats the hour on the 24-hour clock.
			Console.WriteLine("SegmentClock: " + clock.TimeSource + " " + clock.Value.ToString("HH:mm:ss"));
			Console.WriteLine("MatrixDisplay: " + matrix.Rows + " x " + matrix.Cols + ", Color " + matrix.Color.Name);
			Console.WriteLine("SpectrumDisplay: " + spectrum.Values.Count + " values, value 5 = " + spectrum.Values.get_Items(5) + ", Mirror " + spectrum.Mirror + ", RefreshInterval " + spectrum.RefreshInterval);
			Console.WriteLine("GlassPanel: Glass " + panel.Glass.Color.Name + ", Border " + panel.Border.Color.Name);
			// The count is 16, one per entry of all.
			Console.WriteLine("Form shows " + form.Controls.Count + " controls");
			form.Close();
		}
	}
}
