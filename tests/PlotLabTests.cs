/*
 * Tests create PlotLab controls, host them in a shown form, set their channels, axes, cursors,
 * markers, level ranges and colours, then read them back. Show hosts and displays the controls;
 * each using block disposes the form and the controls added to it. Two tests set values before the
 * form is shown or around BeginInit/EndInit, so the values must be stored and carried over when
 * the native objects are created. One test checks how a scope channel packs its shade mode into
 * the enum data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixvotix.PlotLab;
using Xunit;

namespace Tests
{
	// PlotLab (027, 003): a Scope plots channels fed from arrays, a Waterfall and a MultiWaterfall show rows of
	// data; the settings are read back through the components (the drawing is the native renderer's).
	public class PlotLabTests
	{
		/// <summary>
		/// Application.DoEvents lets the form handle its pending show messages before the caller
		/// goes on.
		/// </summary>
		static Form Show(params Control[] controls)
		{
			Form form = new Form { ClientSize = new Size(640, 240) };
			form.Controls.AddRange(controls);
			form.Show();
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void ScopePlotsChannelsWithAxesCursorAndMarker()
		{
			Scope scope = new Scope();
			using (Show(scope))
			{
				ScopeChannel channel = scope.Channels.Add();
				channel.Name = "Sine";
				channel.Color = Color.Yellow;
				channel.Data.SetYData(new double[] { 0, 1, 0, -1 });
				scope.YAxis.Min.Value = -2;
				scope.YAxis.Max.Value = 2;
				ScopeCursor cursor = scope.Cursors.Add();
				cursor.Position.X = 3;
				ScopeChannelMarker marker = channel.Markers.Add();
				marker.Position = 1;
				Assert.Equal(1, scope.Channels.Count);
				Assert.Equal("Sine", scope.Channels[0].Name);
				// Colours are compared by ToArgb because Color equality also compares known-colour
				// names, so a colour read back from ARGB would not equal Color.Yellow.
				Assert.Equal(Color.Yellow.ToArgb(), scope.Channels[0].Color.ToArgb());
				Assert.Equal(-2, scope.YAxis.Min.Value);
				Assert.Equal(2, scope.YAxis.Max.Value);
				Assert.Equal(3, scope.Cursors[0].Position.X);
				Assert.Equal(1, channel.Markers[0].Position);
			}
		}

		[Fact]
		public void WaterfallsShowRowsWithLevelRangeAndColours()
		{
			Waterfall waterfall = new Waterfall();
			MultiWaterfall multi = new MultiWaterfall();
			using (Show(waterfall, multi))
			{
				waterfall.Data.AddData(new double[] { 1, 2, 3 });
				waterfall.Levels.Axis.Min = 0;
				waterfall.Levels.Axis.Max = 10;
				waterfall.Levels.Colors.Add().Color = Color.Blue;
				MultiWaterfallChannel channel = multi.Channels.Add();
				channel.Name = "Left";
				// Each MultiWaterfall channel has its own Levels, separate from those of the
				// single Waterfall.
				channel.Levels.Axis.Max = 5;
				channel.Data.AddData(new double[] { 4, 5 });
				Assert.Equal(0, waterfall.Levels.Axis.Min);
				Assert.Equal(10, waterfall.Levels.Axis.Max);
				Assert.Equal(Color.Blue.ToArgb(), waterfall.Levels.Colors[0].Color.ToArgb());
				Assert.Equal("Left", multi.Channels[0].Name);
				Assert.Equal(5, multi.Channels[0].Levels.Axis.Max);
			}
		}

		[Fact]
		public void MouseCursorsSetBeforeShowReachTheDisplay()
		{
			Scope scope = new Scope();
			// Both mouse cursors are set before the control is shown, and the same Cursor
			// instances must be read back afterwards.
			scope.ToolBar.Cursor = Cursors.Cross;
			ScopeCursor cursor = scope.Cursors.Add();
			cursor.MouseCursors.Horizontal = Cursors.HSplit;
			using (Show(scope))
			{
				Assert.Same(Cursors.Cross, scope.ToolBar.Cursor);
				Assert.Same(Cursors.HSplit, scope.Cursors[0].MouseCursors.Horizontal);
			}
		}

		[Fact]
		public void ScopeChannelEnumsAreOmittedOnlyWhenShadeModeIsZero()
		{
			ScopeChannel channel = new ScopeChannel();
			// With the default shade mode GetEnumsData returns null; once the mode is Top it
			// returns a one-element array holding that value.
			Assert.Null(channel.GetEnumsData());
			channel.ShadeMode = ChannelShadeMode.Top;
			Assert.Equal(new[] { (int)ChannelShadeMode.Top }, channel.GetEnumsData());
			channel.SetEnumsData(new[] { (int)ChannelShadeMode.Zero }, 0);
			Assert.Equal(ChannelShadeMode.Zero, channel.ShadeMode);
			// With a start index of 1, the one-element array's value is not applied, so ShadeMode
			// stays Zero.
			channel.SetEnumsData(new[] { (int)ChannelShadeMode.Top }, 1);
			Assert.Equal(ChannelShadeMode.Zero, channel.ShadeMode);
		}

		[Fact]
		public void SampleRatesAndMarkerGroupSurviveBeginEndInit()
		{
			// The designer's BeginInit/EndInit recreates the native objects from the stored values.
			Scope scope = new Scope();
			Waterfall waterfall = new Waterfall();
			ScopeChannel channel = scope.Channels.Add();
			// These values are set before BeginInit; the scope's cycle must keep 1234 and marker
			// group 3.
			channel.Data.SampleRate = 1234;
			channel.Markers.Add().MarkerGroupIndex = 3;
			waterfall.Data.SampleRate = 777;
			scope.BeginInit();
			scope.EndInit();
			waterfall.BeginInit();
			// A value set between BeginInit and EndInit wins, so 55 replaces the earlier 777.
			waterfall.Data.SampleRate = 55;
			waterfall.EndInit();
			Assert.Equal(1234, scope.Channels[0].Data.SampleRate);
			Assert.Equal(3, scope.Channels[0].Markers[0].MarkerGroupIndex);
			Assert.Equal(55, waterfall.Data.SampleRate);
		}
	}
}
