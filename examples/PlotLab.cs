/*
 * Builds three plot controls side by side on one form, 320 pixels each, and fills them with
 * computed data and fixed display settings. Those settings are then printed back from the
 * components. The Scope takes one channel straight from a double array and one from a buffer copy
 * of a second array; the two waterfalls take rows added one at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixvotix.PlotLab;

namespace Examples
{
	// PlotLab (027, 003): a form with a Scope (two channels fed from C# arrays and a buffer, axis ranges,
	// a cursor and a marker), a Waterfall and a MultiWaterfall fed rows of data with level range and
	// colours; the settings are read back through the components and printed.
	public static class PlotLab
	{
		public static void Run(string[] args)
		{
			Form form = new Form { Text = "PlotLab", ClientSize = new Size(960, 420) };
			Scope scope = new Scope { Bounds = new Rectangle(0, 0, 320, 420) };
			Waterfall waterfall = new Waterfall { Bounds = new Rectangle(320, 0, 320, 420) };
			MultiWaterfall multi = new MultiWaterfall { Bounds = new Rectangle(640, 0, 320, 420) };
			form.Controls.AddRange(new Control[] { scope, waterfall, multi });

			double[] sine = new double[64], ramp = new double[64];
			// The sine has a 32-sample period, so 64 samples cover two cycles; the ramp runs from
			// -1 at i = 0 to 0.96875 at i = 63.
			for (int i = 0; i < sine.Length; ++i) { sine[i] = Math.Sin(i * Math.PI / 16); ramp[i] = i / 32.0 - 1; }
			ScopeChannel first = scope.Channels.Add(), second = scope.Channels.Add();
			first.Name = "Sine"; first.Color = Color.Yellow;
			second.Name = "Ramp"; second.Color = Color.Cyan;
			first.Data.SetYData(sine);
			// The ramp is copied into a RealBuffer so the second channel is fed through the buffer
			// form of SetYData rather than the array.
			Ixvotix.SignalLab.RealBuffer buffer = new Ixvotix.SignalLab.RealBuffer(ramp.Length);
			for (int i = 0; i < ramp.Length; ++i) buffer[i] = ramp[i];
			second.Data.SetYData(buffer);
			// X is fixed to the 64 sample indexes 0..63 and Y to -1.5..1.5, a margin around both
			// traces, which stay within -1..1.
			scope.XAxis.Min.AutoScale = false; scope.XAxis.Min.Value = 0; scope.XAxis.Max.AutoScale = false; scope.XAxis.Max.Value = 63;
			scope.YAxis.Min.AutoScale = false; scope.YAxis.Min.Value = -1.5; scope.YAxis.Max.AutoScale = false; scope.YAxis.Max.Value = 1.5;
			ScopeCursor cursor = scope.Cursors.Add();
			cursor.Position.X = 16; cursor.Position.Y = 1;
			ScopeChannelMarker marker = first.Markers.Add();
			// Index 8 is where the sine peaks: sin(8 * pi / 16) = 1.
			marker.Position = 8;

			Console.WriteLine("Scope channels: " + scope.Channels.Count);
			foreach (ScopeChannel c in new[] { first, second })
				Console.WriteLine("  " + c.Name + ": colour " + c.Color.Name);
			Console.WriteLine("Scope X axis " + scope.XAxis.Min.Value + " .. " + scope.XAxis.Max.Value + ", Y axis " + scope.YAxis.Min.Value + " .. " + scope.YAxis.Max.Value);
			Console.WriteLine("Scope cursor at " + cursor.Position.X + ", " + cursor.Position.Y + "; marker on " + first.Name + " at " + marker.Position);

			double[] row = new double[32];
			for (int r = 0; r < 8; ++r)
			{
				// Row r is the rectified sine shifted by r samples and scaled to 0..100, the same
				// span as the level axis set below.
				for (int i = 0; i < row.Length; ++i) row[i] = Math.Abs(Math.Sin((i + r) * Math.PI / 16)) * 100;
				waterfall.Data.AddData(row);
			}
			waterfall.Levels.Axis.Autoscale = false; waterfall.Levels.Axis.Min = 0; waterfall.Levels.Axis.Max = 100;
			waterfall.Levels.Colors.Add().Color = Color.Blue;
			waterfall.Levels.Colors.Add().Color = Color.Red;
			Console.WriteLine("Waterfall levels " + waterfall.Levels.Axis.Min + " .. " + waterfall.Levels.Axis.Max + ", colours "
				+ waterfall.Levels.Colors[0].Color.Name + ", " + waterfall.Levels.Colors[1].Color.Name);

			foreach (string name in new[] { "Left", "Right" })
			{
				MultiWaterfallChannel channel = multi.Channels.Add();
				channel.Name = name; channel.Color = name == "Left" ? Color.Lime : Color.Magenta;
				channel.Levels.Axis.Autoscale = false; channel.Levels.Axis.Min = -50; channel.Levels.Axis.Max = 50;
				channel.Levels.Colors.Add().Color = Color.Black;
				channel.Levels.Colors.Add().Color = Color.White;
				// Each channel gets four rows of row, which after the waterfall loop still holds
				// the r = 7 values.
				for (int r = 0; r < 4; ++r) channel.Data.AddData(row);
			}
			Console.WriteLine("MultiWaterfall channels: " + multi.Channels.Count);
			for (int i = 0; i < multi.Channels.Count; ++i)
			{
				MultiWaterfallChannel c = multi.Channels[i];
				Console.WriteLine("  " + c.Name + ": colour " + c.Color.Name + ", levels " + c.Levels.Axis.Min + " .. " + c.Levels.Axis.Max
					+ ", level colours " + c.Levels.Colors[0].Color.Name + ", " + c.Levels.Colors[1].Color.Name);
			}

			form.Show();
			Application.DoEvents();
			Console.WriteLine("Form shows " + form.Controls.Count + " controls");
			form.Close();
		}
	}
}
