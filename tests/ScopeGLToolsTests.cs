using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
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

		// The trial mode loads its art from "Trial Art" beside the program (Application.StartupPath), which for
		// this runner is the runner's folder: the ScopeGL example, started from bin/, opens it in its own process.
		[Fact]
		public void TrialModeOpensBesideTheProgram()
		{
			ProcessStartInfo psi = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, "Examples.exe ScopeGL")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
			};
			using (Process p = Process.Start(psi))
			{
				Task<string> drawn = Task.Run(() =>
				{
					string line;
					while ((line = p.StandardOutput.ReadLine()) != null && line != "Scope_Trial drawn") { }
					return line;
				});
				drawn.Wait(60000);
				if (!p.HasExited)
					p.Kill();
				Assert.Equal("Scope_Trial drawn", drawn.Result);
			}
		}

		// The peak meter's bars as drawn (the frame stays in the back buffer after the swap): each channel's lit part
		// reaches its peak on the meter's scale, from -48 dB at the bar's foot to 0 dB at its top.
		[Fact]
		public void PeakMeterBarsReachEachChannelsPeak()
		{
			GLControl gl;
			using (Window(out gl))
			{
				Scope_PPM ppm = new Scope_PPM(ref gl);
				ppm.SetupProjection(gl.Width, gl.Height);
				ppm.Init(48000, 2, 16, 256);
				ppm.HT_Aud_Buffer = new int[256, 2];
				for (int n = 0; n < 256; n++)
				{
					ppm.HT_Aud_Buffer[n, 0] = (int)Math.Round(12000 * Math.Sin(2 * Math.PI * n / 256));
					ppm.HT_Aud_Buffer[n, 1] = (int)Math.Round(8000 * Math.Sin(2 * Math.PI * n / 256));
				}
				ppm.HT_DataPrep();
				ppm.HT_Render();

				byte[] rgb = new byte[Width * Height * 3];
				GL.ReadBuffer(ReadBufferMode.Back);
				GL.PixelStore(PixelStoreParameter.PackAlignment, 1);
				GL.ReadPixels(0, 0, Width, Height, OpenTK.Graphics.OpenGL.PixelFormat.Rgb, PixelType.UnsignedByte, rgb);
				Func<int, double> level = x =>                                // the bar through column x, in dB
				{
					Func<int, int> green = y => rgb[3 * (y * Width + x) + 1];
					int foot = 0, top = Height - 1, lit;
					while (green(foot) == 0) foot++;
					while (green(top) == 0) top--;
					for (lit = top - 1; green(lit) < 40; lit--) { }        // above it the unlit part, dark brown
					return 20 * Math.Log10(256) * ((lit + 1.0 - foot) / (top + 1 - foot) - 1);
				};
				Assert.Equal(20 * Math.Log10(12000 / 32768.0), level(Width * 3 / 8), 0.5);  // left: -8.7 dB
				Assert.Equal(20 * Math.Log10(8000 / 32768.0), level(Width * 5 / 8), 0.5);   // right: -12.3 dB
			}
		}

		[Fact]
		public void PhaseModeIn3DIsThePhaseScope()
		{
			GLControl gl;
			using (Window(out gl))
			{
				PreData_Publisher pub = new PreData_Publisher();
				ModularScopeDisplay3D display = new ModularScopeDisplay3D(ref gl, ScopeBase.ScopeMode.PHASE_OVERLAY_MODE);
				Assert.IsType<Scope_PHA>(display.scope);
				display = new ModularScopeDisplay3D(ref gl, ref pub, ScopeBase.ScopeMode.PHASE_OVERLAY_MODE);
				Assert.IsType<Scope_PHA>(display.scope);
				display.ChangeScope(ref gl, ref pub, ScopeBase.ScopeMode.PHASE_OVERLAY_MODE);
				Assert.IsType<Scope_PHA>(display.scope);
				display.ChangeScopeAdv(ref gl, ref pub, ScopeBase.ScopeMode.PHASE_OVERLAY_MODE);
				Assert.IsType<Scope_PHA>(display.scope);
			}
		}

		// A bitmap file 2 pixels wide: each 6-byte row is padded to 8 bytes. Bottom row black, top row white.
		[Fact]
		public void HistogramReadsPaddedBitmapRows()
		{
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "scopegl_padded.bmp");
			using (Bitmap bmp = new Bitmap(2, 2, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
			{
				bmp.SetPixel(0, 0, Color.White);
				bmp.SetPixel(1, 0, Color.White);
				bmp.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
			}
			GLControl gl;
			using (Window(out gl))
			{
				PreData_Publisher pub = new PreData_Publisher();
				Scope_HST hst = new Scope_HST(ref gl, ref pub);
				VBO v = null;
				pub.PrepResult_Event += (s, e) => v = e.VertexObject[0];
				hst.SetupProjection(gl.Width, gl.Height);
				hst.Init(2, 2);
				hst.SelectConfig(ScopeBase.GL_DRM_BMP | ScopeBase.GL_LAC_IRE | ScopeBase.GL_LOD_PERF | ScopeBase.GL_LUM_YUV);
				hst.HT_File = file;
				hst.HT_DataPrep();

				Func<int, float> lum = bin => v.PosData[8 * bin + 1].y - v.PosData[8 * bin].y;
				Assert.True(lum(0) > 0);
				Assert.Equal(lum(0), lum(255), 3);                       // two black pixels, two white ones
			}
		}
	}
}
