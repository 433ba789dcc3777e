using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using OpenTK;
using ScopeGLTools;
using ScopeGLTools3D;
using Xunit;

namespace Tests
{
	// ScopeGLTools (035, 036): each scope family computes its trace from known data, read back from the
	// vertices the scope publishes (or dumps), in an OpenGL window of 320 x 240.
	public class ScopeGLToolsTests
	{
		const int Width = 320, Height = 240;
		const uint RawRgb = ScopeBase.GL_DRM_RGB_PNT | ScopeBase.GL_LAC_IRE | ScopeBase.GL_LOD_PERF | ScopeBase.GL_LUM_YUV;

		static Form Window(out GLControl gl)
		{
			Form form = new Form { ClientSize = new Size(Width, Height) };
			gl = new GLControl { Dock = DockStyle.Fill };
			form.Controls.Add(gl);
			form.Show();
			gl.MakeCurrent();
			return form;
		}

		// Runs a video scope on raw RGB pixels (w x h) and returns the vertices it publishes.
		static VBO Trace(ScopeBase scope, PreData_Publisher pub, GLControl gl, uint w, uint h, byte[] rgb)
		{
			VBO result = null;
			pub.PrepResult_Event += (s, e) => result = e.VertexObject[0];
			scope.SetupProjection(gl.Width, gl.Height);
			scope.Init(w, h);
			scope.SelectConfig(RawRgb);
			scope.HT_Byte = rgb;
			scope.HT_DataPrep();
			scope.HT_Render();
			return result;
		}

		[Fact]
		public void HistogramCountsLuminanceOfKnownImage()
		{
			GLControl gl;
			using (Window(out gl))
			{
				PreData_Publisher pub = new PreData_Publisher();
				byte[] rgb = new byte[4 * 2 * 3];                    // 6 black pixels, 2 white ones
				for (int i = 0; i < 6; i++)
					rgb[i] = 255;
				VBO v = Trace(new Scope_HST(ref gl, ref pub), pub, gl, 4, 2, rgb);

				// 8 vertices a bin: luminance bottom, top, then red, green, blue
				Func<int, float> lum = bin => v.PosData[8 * bin + 1].y - v.PosData[8 * bin].y;
				Assert.True(lum(0) > 0);
				Assert.Equal(lum(0) / 3, lum(255), 3);
				Assert.Equal(0f, lum(128));
			}
		}

		[Fact]
		public void WaveformPlotsLuminanceAgainstPosition()
		{
			GLControl gl;
			using (Window(out gl))
			{
				PreData_Publisher pub = new PreData_Publisher();
				byte[] rgb = { 0, 0, 0, 128, 128, 128, 255, 0, 0, 0, 0, 255 };
				VBO v = Trace(new Scope_WFM(ref gl, ref pub), pub, gl, 2, 2, rgb);

				Assert.Equal(0f, v.PosData[0].y, 3);
				Assert.Equal(Width / 2f, v.PosData[1].x, 3);
				Assert.Equal(Height / 2f, v.PosData[1].y, 2);              // grey 128: half height
				Assert.Equal(0.299f * 255 / 256 * Height, v.PosData[2].y, 2);  // red: its luma weight
			}
		}

		[Fact]
		public void RgbCubePlacesRedGreenBlueOnItsAxes()
		{
			GLControl gl;
			using (Window(out gl))
			{
				PreData_Publisher pub = new PreData_Publisher();
				byte[] rgb = { 255, 0, 255, 0, 0, 0, 0, 0, 0, 0, 0, 0 };
				VBO v = Trace(new Scope_RGBC(ref gl, ref pub), pub, gl, 2, 2, rgb);

				Assert.True(v.PosData[0].x > 0);
				Assert.Equal(v.PosData[0].x, v.PosData[0].z, 3);
				Assert.Equal(-v.PosData[0].x, v.PosData[0].y, 3);
				Assert.Equal(-v.PosData[0].x, v.PosData[1].x, 3);           // black: the opposite corner
			}
		}

		[Fact]
		public void OscilloscopeTracesTheSine()
		{
			GLControl gl;
			using (Window(out gl))
			{
				Scope_OSC osc = new Scope_OSC(ref gl);
				osc.SetupProjection(gl.Width, gl.Height);
				osc.Init(48000, 1, 16, 64);
				for (int n = 0; n < 64; n++)
					osc.HT_Aud_Buffer[n, 0] = (int)Math.Round(16384 * Math.Sin(2 * Math.PI * n / 16));
				osc.bVBO_Debug = true;
				osc.HT_DataPrep();
				osc.HT_Render();

				string[] lines = osc.VBO_Dump().Split('\n');
				Assert.Equal(64, lines.Length - 1);
				Func<int, float> y = n => float.Parse(lines[n].Split(' ')[3], CultureInfo.CurrentCulture);
				Assert.Equal(Height / 4f, y(4), 3);                         // peak: a quarter of full scale
				Assert.Equal(-Height / 4f, y(12), 3);
				Assert.Equal(0f, y(8), 3);
				Assert.Equal(Width * 4f / 64, float.Parse(lines[4].Split(' ')[1], CultureInfo.CurrentCulture), 3);
			}
		}
	}
}
