/*
 * Writes a test bitmap to the temp folder and lays sixteen OpenGL controls out in a 4 by 4 grid,
 * one scope each. Every scope is then initialized and drawn once before the form goes to the
 * message loop, where a timer redraws them all. Each scope is set up with its own context made
 * current, and audio and video scopes take different Init calls and data.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using OpenTK;
using ScopeGLTools;
using ScopeGLTools3D;

namespace Examples
{
	// ScopeGLTools (035, 036): every video scope gets a test image (colour bars over a grey ramp), every audio
	// scope a stereo sine; all of them draw with OpenGL in one window. The last three open through ModularScopeDisplay3D:
	// the phase scope, the trial mode (its art is a blank placeholder) and OFF.
	public static class ScopeGL
	{
		public static void Run(string[] args)
		{
			const int W = 256, H = 192, Panel = 300;
			string image = Path.Combine(Path.GetTempPath(), "scopegl_test.bmp");
			using (Bitmap bmp = new Bitmap(W, H, PixelFormat.Format24bppRgb))
			{
				Color[] bars = { Color.FromArgb(191, 191, 191), Color.FromArgb(191, 191, 0), Color.FromArgb(0, 191, 191),
					Color.FromArgb(0, 191, 0), Color.FromArgb(191, 0, 191), Color.FromArgb(191, 0, 0), Color.FromArgb(0, 0, 191) };
				for (int y = 0; y < H; y++)
					for (int x = 0; x < W; x++)
						bmp.SetPixel(x, y, y < H / 2 ? bars[x * bars.Length / W] : Color.FromArgb(x, x, x));
				bmp.Save(image, ImageFormat.Bmp);
			}

			Form form = new Form { Text = "ScopeGLTools", ClientSize = new Size(4 * Panel, 4 * Panel * 3 / 4) };
			ScopeBase[] scopes = new ScopeBase[16];
			for (int i = 0; i < scopes.Length; i++)
			{
				// Panels are 300 wide and 225 high less a 4-pixel gap; i = 5 sits at (300, 225),
				// the second column of the second row.
				GLControl gl = new GLControl { Bounds = new Rectangle(i % 4 * Panel, i / 4 * Panel * 3 / 4, Panel - 4, Panel * 3 / 4 - 4) };
				form.Controls.Add(gl);
				switch (i)
				{
					case 0: scopes[i] = new Scope_WFM(ref gl); break;
					case 1: scopes[i] = new Scope_VTR(ref gl); break;
					case 2: scopes[i] = new Scope_HST(ref gl); break;
					case 3: scopes[i] = new Scope_RGB(ref gl); break;
					case 4: scopes[i] = new Scope_YUV(ref gl); break;
					case 5: scopes[i] = new Scope_HWFM(ref gl); break;
					case 6: scopes[i] = new Scope_HVTR(ref gl); break;
					case 7: scopes[i] = new Scope_HRGB(ref gl); break;
					case 8: scopes[i] = new Scope_HYUV(ref gl); break;
					case 9: scopes[i] = new Scope_RGBC(ref gl); break;
					case 10: scopes[i] = new Scope_YUVC(ref gl); break;
					case 11: scopes[i] = new Scope_OSC(ref gl); break;
					case 12: scopes[i] = new Scope_PPM(ref gl); break;
					case 13: scopes[i] = new ModularScopeDisplay3D(ref gl, ScopeBase.ScopeMode.PHASE_OVERLAY_MODE).scope; break;
					case 14: scopes[i] = new ModularScopeDisplay3D(ref gl, ScopeBase.ScopeMode.TRIAL_MODE).scope; break;
					default: scopes[i] = new ModularScopeDisplay3D(ref gl, ScopeBase.ScopeMode.NO_OVERLAY_MODE).scope; break;
				}
			}
			form.Show();
			Application.DoEvents();

			foreach (ScopeBase scope in scopes)
			{
				// OpenGL calls go to the current context, so each control's context is made
				// current before its projection and data are set up.
				scope.GlControl.MakeCurrent();
				scope.SetupProjection(scope.GlControl.Width, scope.GlControl.Height);
				if (scope.Scope_Type == ScopeBase.ScopeType.Audio)
				{
					const uint Rate = 48000, Length = 1024;
					scope.Init(Rate, 2, 16, Length);
					scope.HT_Aud_Buffer = new int[Length, 2];
					for (int n = 0; n < Length; n++)
					{
						// 187.5 Hz at 48000 samples per second is a 256-sample period, so the 1024
						// frames hold four whole cycles; the second channel is smaller and leads
						// by 60 degrees.
						scope.HT_Aud_Buffer[n, 0] = (int)(12000 * Math.Sin(2 * Math.PI * 187.5 * n / Rate));
						scope.HT_Aud_Buffer[n, 1] = (int)(8000 * Math.Sin(2 * Math.PI * 187.5 * n / Rate + Math.PI / 3));
					}
				}
				else
				{
					scope.Init(W, H);
					scope.SelectConfig(ScopeBase.GL_DRM_BMP | ScopeBase.GL_LAC_IRE | ScopeBase.GL_LOD_PERF | ScopeBase.GL_LUM_YUV);
					scope.ScopeRotationX(30);
					// Points at the bitmap saved before any scope was created.
					scope.HT_File = image;
				}
				scope.HT_DataPrep();
				scope.HT_Render();
				Console.WriteLine(scope.GetType().Name + " drawn");
			}

			Timer timer = new Timer { Interval = 500 };
			timer.Tick += delegate { foreach (ScopeBase scope in scopes) scope.HT_Render(); };
			timer.Start();
			Application.Run(form);
		}
	}
}
