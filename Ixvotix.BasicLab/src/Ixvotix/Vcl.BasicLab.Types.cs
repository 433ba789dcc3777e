using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using WF = System.Windows.Forms;
using System.Threading;

using Ixvotix;
using Ixvotix.SignalLab;

#if !NET
using System.Drawing.Drawing2D;
#endif

namespace Ixvotix
{
	namespace SignalLab
	{
		public enum AutoCorrType { Normal, Biased, Unbiased };
		public enum ThresholdType { GreaterThan, LessThan };

		public struct Point3D
		{
			public float X;
			public float Y;
			public float Z;
		};

		public struct Quaternion3D
		{
			public float ImaginaryX;
			public float ImaginaryY;
			public float ImaginaryZ;
			public float Real;
		};
		
		public struct Blend
		{
			public float Position;
			public float Value;
		};

		public struct GPInterpolationColor
		{
			public float Position;
			public Color Color;
		}
	};
}

namespace Vcl
{
	public enum FontCharset { Ansi, Default, Symbol, Mac=77, Shiftjis=128, Hangeul=129, Johab=130, GB2312=134, ChineseBig5=136, Greek=161, Turkish=162, Hebrew=177, Arabic=178, Balitic=186, Russian=204, Thai=222, EastEurope=238, OEM=255 };
	public enum FontPitch { Default, Variable, Fixed };
	public enum FontStyle { Bold, Italic, Underline, StrikeOut };
	public enum ThreadPriority { Idle, Lowest, Lower, Normal, Higher, Highest, TimeCritical };

	public enum FontQuality { Default, Draft, Proof, NonAntialiased, Antialiased, ClearType, ClearTypeNatural };

	public enum BrushStyle { Solid, Clear, Horizontal, Vertical, FDiagonal, BDiagonal, Cross, DiagCross };
	public enum PenMode { Black, White, Nop, Not, Copy, NotCopy, MergePenNot, MaskPenNot, MergeNotPen, MaskNotPen, Merge, NotMerge, Mask, NotMask, Xor, NotXor };
	public enum PenStyle { Solid, Dash, Dot, DashDot, DashDotDot, Clear, InsideFrame };
	public enum PixelFormat { pfDevice, pf1bit, pf4bit, pf8bit, pf15bit, pf16bit, pf24bit, pf32bit, pfCustom };
	public enum PumpType { None, Slave, Master, Hardware, ptSampleAccurate };
	public enum MouseButton { Left, Right, Middle };
	public enum ShiftStates { Shift, Alt, Ctrl, Left, Right, Middle, Double, Touch, Pen, Command };

	public struct VclCursor
	{
		public bool Populated;
		public Cursor Value;
	};

}
