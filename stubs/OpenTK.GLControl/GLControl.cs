// Stand-in for OpenTK.GLControl (the OpenTK WinForms control, not served for OpenTK 2.0 on net48):
// a UserControl that owns an OpenGL context on its window, with only the members ScopeGLTools calls.
// X11 only (Mono's Windows.Forms); the context gets a 24-bit colour mode, which the window's default visual takes.
using System;
using System.Reflection;
using System.Windows.Forms;
using OpenTK.Graphics;
using OpenTK.Platform;

namespace OpenTK
{
	public class GLControl : UserControl
	{
		static readonly Type XplatUI = Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms");
		IWindowInfo window;
		GraphicsContext context;

		public GLControl()
		{
			SetStyle(ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
			DoubleBuffered = false;
			Toolkit.Init();
		}

		static object Field(string name)
		{
			return XplatUI.GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			window = Utilities.CreateX11WindowInfo((IntPtr)Field("DisplayHandle"), (int)Field("ScreenNo"), Handle,
				(IntPtr)Field("RootWindow"), IntPtr.Zero);
			context = new GraphicsContext(new GraphicsMode(new ColorFormat(8, 8, 8, 0), 24), window);
			context.MakeCurrent(window);
			context.LoadAll();
			base.OnHandleCreated(e);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (context != null)
			{
				context.Dispose();
				context = null;
			}
			base.OnHandleDestroyed(e);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		public void MakeCurrent()
		{
			context.MakeCurrent(window);
		}

		public void SwapBuffers()
		{
			context.SwapBuffers();
		}
	}
}
