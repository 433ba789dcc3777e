/*
 * Places InstrumentLab and UserLab controls and the segment, matrix and spectrum displays on a
 * shown form, sets their values first and reads each value back through the components. Show is
 * the shared step: the visual tests dispose its form with using, so the asserts run while the
 * controls have handles. The other tests need no form and check that values survive being set
 * before a handle exists or between BeginInit and EndInit, and that a property descriptor's Reset
 * restores a default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixvotix.InstrumentLab;
using Xunit;
using ProgressBar = Ixvotix.InstrumentLab.ProgressBar;

namespace Tests
{
	// UserLab (002), InstrumentLabDigital (013), InstrumentLab (020): each job's controls placed on a form,
	// given values, and the values read back through the components.
	public class InstrumentLabTests
	{
		/// <summary>
		/// Adds the controls in argument order to one 640 by 240 client area, shows the form and
		/// runs one DoEvents so pending creation, layout and paint messages are handled before the
		/// caller asserts; the caller owns the returned form and must dispose it.
		/// </summary>
		static Form Show(params Control[] controls)
		{
			Form form = new Form { ClientSize = new Size(640, 240) };
			foreach (Control c in controls)
				form.Controls.Add(c);

			form.Show();
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void LabelAndImageShowTextAndPicture()
		{
			var label = new Ixvotix.UserLab.Label { Text = "Caption", Angle = 45 };
			// Sets the name on the font object that Font returns instead of assigning a new font;
			// the assert reads it back through the same property.
			label.Font.Name = "Arial";
			var image = new Ixvotix.UserLab.Image { Picture = new Bitmap(20, 10), Stretched = true };
			using (Show(label, image))
			{
				Assert.Equal("Caption", label.Text);
				Assert.Equal(45.0, label.Angle);
				Assert.Equal("Arial", label.Font.Name);
				Assert.Equal(new Size(20, 10), image.Picture.Size);
				Assert.True(image.Stretched);
			}
		}

		[Fact]
		public void GaugesShowValueOnScaleAndRange()
		{
			var angular = new AngularGauge { Min = 0, Max = 200, Value = 150 };
			angular.Scale.MaxAngle = 300;
			var linear = new LinearGauge { Min = -10, Max = 10, Value = -2.5 };
			linear.Scale.Reversed = true;
			var thermometer = new Thermometer { Min = -20, Max = 50, Value = 36.6 };
			var progress = new ProgressBar { Max = 10, Value = 7 };
			using (Show(angular, linear, thermometer, progress))
			{
				Assert.Equal(150.0, angular.Value);
				Assert.Equal(300f, angular.Scale.MaxAngle);
				Assert.Equal(-2.5, linear.Value);
				Assert.True(linear.Scale.Reversed);
				Assert.Equal(new[] { -20.0, 50.0, 36.6 }, new[] { thermometer.Min, thermometer.Max, thermometer.Value });
				Assert.Equal(7.0, progress.Value);
			}
		}

		[Fact]
		public void LedsShowStates()
		{
			var led = new Led { Value = true, Color = Color.Red };
			var multi = new MultiLed();
			LedState alarm = multi.States.Add();
			alarm.Name = "Alarm"; alarm.Color = Color.Red; alarm.Value = true;
			var level = new LevelLed { Max = 10, Value = 4 };
			using (Show(led, multi, level))
			{
				Assert.True(led.Value);
				// Colours are compared by ToArgb because Color equality also compares the name, so
				// an unnamed colour with Red's ARGB value would not equal Color.Red.
				Assert.Equal(Color.Red.ToArgb(), led.Color.ToArgb());
				Assert.Equal(1, multi.States.Count);
				Assert.Equal("Alarm", multi.States[0].Name);
				Assert.True(multi.States[0].Value);
				Assert.Equal(Color.Red.ToArgb(), multi.States[0].Color.ToArgb());
				Assert.Equal(4.0, level.Value);
			}
		}

		[Fact]
		public void LedStateKeepsValuesSetBeforeItHasAHandle()
		{
			var state = new LedState { Name = "Ready", Value = true };
			Assert.Equal("Ready", state.Name);
			// Here the default is compared with Equals, so Color must give back Color.Lime itself
			// and not just its ARGB value.
			Assert.Equal(Color.Lime, state.Color);

			var multi = new MultiLed();
			multi.States.Add(state);
			Assert.Equal("Ready", multi.States[0].Name);
			Assert.True(multi.States[0].Value);
		}

		[Fact]
		public void SegmentAndMatrixDisplaysShowNumbersTextAndTime()
		{
			var indicator = new SegmentIndicator { SegmentsType = SegmentsType.Nine };
			// set_Values, get_Values, set_Pixels, get_Pixels and set_Items are the accessors of
			// indexed properties, called by name; segment 2 is switched on here and read back the
			// same way.
			indicator.Value.set_Values(2, true);
			var text = new SegmentText { Cols = 8, Text = "TEXT" };
			var gauge = new SegmentGauge { Min = -99, Max = 99, Value = -12.5 };
			var clock = new SegmentClock { TimeSource = TimeSource.Value, Value = new DateTime(2020, 5, 6, 7, 8, 9) };
			var matrix = new MatrixDisplay { Rows = 7, Cols = 5 };
			matrix.set_Pixels(1, 1, Color.Blue);
			using (Show(indicator, text, gauge, clock, matrix))
			{
				Assert.Equal(SegmentsType.Nine, indicator.SegmentsType);
				Assert.True(indicator.Value.get_Values(2));
				Assert.Equal("TEXT", text.Text);
				Assert.Equal(8u, text.Cols);
				Assert.Equal(-12.5, gauge.Value);
				Assert.Equal(new DateTime(2020, 5, 6, 7, 8, 9), clock.Value);
				Assert.Equal(Color.Blue.ToArgb(), matrix.get_Pixels(1, 1).ToArgb());
				Assert.Equal(new[] { 7u, 5u }, new[] { matrix.Rows, matrix.Cols });
			}
		}

		[Fact]
		public void SpectrumAndGlassPanelShowBarsAndFrame()
		{
			var spectrum = new SpectrumDisplay { Mirror = true };
			// Count goes to 4 first so that index 3, the last slot, exists before set_Items writes
			// 0.75 to it.
			spectrum.Values.Count = 4;
			spectrum.Values.set_Items(3, 0.75);
			var panel = new GlassPanel();
			panel.Glass.Color = Color.Silver;
			using (Show(spectrum, panel))
			{
				Assert.Equal(4u, spectrum.Values.Count);
				Assert.Equal(0.75, spectrum.Values.get_Items(3));
				Assert.True(spectrum.Mirror);
				Assert.Equal(Color.Silver.ToArgb(), panel.Glass.Color.ToArgb());
			}
			// The panel's element and matrix layer forms each open a native object of their own.
			Assert.NotEqual(IntPtr.Zero, new GlassPanelElement().Get_VCL_Handle());
			Assert.NotEqual(IntPtr.Zero, new GlassPanelMatrixLayer().Get_VCL_Handle());
		}

		[Fact]
		public void SpectrumKeepsValueCountSetDuringInit()
		{
			var spectrum = new SpectrumDisplay();
			((System.ComponentModel.ISupportInitialize)spectrum).BeginInit();
			// The Count set between BeginInit and EndInit must still read 6 after EndInit.
			spectrum.Values.Count = 6;
			((System.ComponentModel.ISupportInitialize)spectrum).EndInit();
			Assert.Equal(6u, spectrum.Values.Count);
		}

		// A glass panel's Glass.Color resets to its default Transparent through the property grid's Reset.
		[Fact]
		public void GlassColorResetsToItsDefault()
		{
			var panel = new GlassPanel();
			panel.Glass.Color = Color.Silver;
			System.ComponentModel.PropertyDescriptor color = System.ComponentModel.TypeDescriptor.GetProperties(panel.Glass)["Color"];
			// ShouldSerializeValue must be true once Silver is set, showing the descriptor sees a
			// non-default value before ResetValue restores Transparent.
			Assert.True(color.ShouldSerializeValue(panel.Glass));
			color.ResetValue(panel.Glass);
			Assert.Equal(Color.Transparent.ToArgb(), panel.Glass.Color.ToArgb());
		}
	}
}
