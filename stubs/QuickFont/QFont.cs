// Stand-in for QuickFont (a text renderer for OpenTK, not served): draws a string with System.Drawing and
// puts its pixels at the current GL position. Only the members ScopeGLTools calls.
using System.Drawing;
using System.Drawing.Imaging;
using OpenTK.Graphics.OpenGL;

namespace QuickFont
{
	public enum QFontAlignment { Left, Right, Centre }

	public class QFontRenderOptions
	{
	}

	public class QFont : System.IDisposable
	{
		readonly Font font;

		public QFont(Font font)
		{
			this.font = font;
		}

		// Holds no GL textures: each Print draws its pixels at once; the font stays its caller's.
		public void Dispose()
		{
		}

		// Pixel coordinates of the viewport, origin top left, as QuickFont's Begin sets them up.
		public static void Begin()
		{
			int[] viewport = new int[4];
			GL.GetInteger(GetPName.Viewport, viewport);
			GL.MatrixMode(MatrixMode.Projection);
			GL.PushMatrix();
			GL.LoadIdentity();
			GL.Ortho(0, viewport[2], viewport[3], 0, -1, 1);
			GL.MatrixMode(MatrixMode.Modelview);
			GL.PushMatrix();
			GL.LoadIdentity();
		}

		public static void End()
		{
			GL.MatrixMode(MatrixMode.Projection);
			GL.PopMatrix();
			GL.MatrixMode(MatrixMode.Modelview);
			GL.PopMatrix();
		}

		public void Print(string text)
		{
			Print(text, QFontAlignment.Left);
		}

		public void Print(string text, QFontAlignment alignment)
		{
			Size size;
			using (Bitmap measure = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(measure))
				size = Size.Ceiling(g.MeasureString(text, font));
			if (size.Width == 0 || size.Height == 0)
				return;

			using (Bitmap bmp = new Bitmap(size.Width, size.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
			{
				using (Graphics g = Graphics.FromImage(bmp))
					g.DrawString(text, font, Brushes.White, 0, 0);

				float x = alignment == QFontAlignment.Right ? -size.Width : alignment == QFontAlignment.Centre ? -size.Width / 2f : 0f;
				BitmapData data = bmp.LockBits(new Rectangle(0, 0, size.Width, size.Height), ImageLockMode.ReadOnly,
					System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				GL.PushAttrib(AttribMask.AllAttribBits);
				GL.Disable(EnableCap.Texture2D);
				GL.Disable(EnableCap.DepthTest);
				GL.Enable(EnableCap.AlphaTest);
				GL.AlphaFunc(AlphaFunction.Greater, 0.3f);
				GL.RasterPos2(x, 0f);
				GL.PixelZoom(1f, -1f);
				GL.DrawPixels(size.Width, size.Height, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, data.Scan0);
				GL.PopAttrib();
				bmp.UnlockBits(data);
			}
		}
	}
}
