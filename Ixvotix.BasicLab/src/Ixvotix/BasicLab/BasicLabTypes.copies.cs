// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Ixvotix.AudioLab;
using Vcl;

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Each class here derives from EventArgs and keeps its data in public fields with no
	/// constructor. A raiser fills the fields after creating the object, and a handler can read or
	/// overwrite them. Any field left unset keeps its type's default, such as 0 or false.
	/// </summary>
	public class Int8ValueNotifyArgs:EventArgs
	{
		public Int8 Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class UInt8ValueNotifyArgs:EventArgs
	{
		public UInt8 Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class Int16ValueNotifyArgs:EventArgs
	{
		public Int16 Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class Point3DValueNotifyArgs:EventArgs
	{
		public Point3D Value;
	}
}

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Value is a DateTimeEx, not a System.DateTime.
	/// </summary>
	public class DateTimeValueNotifyArgs:EventArgs
	{
		public DateTimeEx Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class UInt64ValueNotifyArgs:EventArgs
	{
		public UInt64 Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class Int64ValueNotifyArgs:EventArgs
	{
		public Int64 Value;
	}
}

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// This has the same single Int64 field as Int64ValueNotifyArgs, yet it is a separate type, so
	/// a handler typed for one cannot be attached where the other is expected.
	/// </summary>
	public class Int64NotifyArgs:EventArgs
	{
		public Int64 Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class QuaternionValueNotifyArgs:EventArgs
	{
		public Quaternion Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class IntegerValueNotifyArgs:EventArgs
	{
		public Int32 Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class UnsignedValueNotifyArgs:EventArgs
	{
		public UInt32 Value;
	}
}

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Value is a System.Drawing.Color, brought in by the using directive.
	/// </summary>
	public class ColorValueNotifyArgs:EventArgs
	{
		public Color Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class AlphaColorValueNotifyArgs:EventArgs
	{
		public AlphaColorF Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class RealValueNotifyArgs:EventArgs
	{
		public Double Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class FloatValueNotifyArgs:EventArgs
	{
		public Single Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class BooleanValueNotifyArgs:EventArgs
	{
		public Boolean Value;
	}
}

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// ChannelIndex travels with Value, so a handler can tell which channel a progress value
	/// belongs to.
	/// </summary>
	public class SignalProgressEventArgs:EventArgs
	{
		public Int32 ChannelIndex;

		public Double Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class TextEventArgs:EventArgs
	{
		/// <summary>
		/// Text is a reference field and stays null unless the raiser sets it.
		/// </summary>
		public String Text;

		/// <summary>
		/// Handled is set by a handler to signal that the text was dealt with.
		/// </summary>
		public Boolean Handled;
	}
}

namespace Ixvotix.BasicLab
{
	public class ErrorEventArgs:EventArgs
	{
		public Int32 ErrorCode;

		/// <summary>
		/// Set Handled to mark the error as dealt with by the handler.
		/// </summary>
		public Boolean Handled;
	}
}

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// This has the same shape as ErrorEventArgs. Handled starts false, so a handler that does
	/// nothing leaves the warning marked as not handled.
	/// </summary>
	public class WarningEventArgs:EventArgs
	{
		public Int32 ErrorCode;

		public Boolean Handled;
	}
}

namespace Ixvotix.BasicLab
{
	public class ProgressEventArgs:EventArgs
	{
		public Int32 Value;
	}
}

namespace Ixvotix.BasicLab
{
	public class BooleanBufferNotifyArgs:EventArgs
	{
		public BooleanBuffer Value;

		/// <summary>
		/// Index of the sample in the stream that the buffer relates to.
		/// </summary>
		public Int32 SampleIndex;
	}
}

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Like BooleanBufferNotifyArgs, this pairs a buffer with the sample index it relates to.
	/// </summary>
	public class IntegerBufferNotifyArgs:EventArgs
	{
		public IntegerBuffer Value;

		public Int32 SampleIndex;
	}
}

namespace Ixvotix.BasicLab
{
	public class RealBufferNotifyArgs:EventArgs
	{
		public RealBuffer Value;

		public Int32 SampleIndex;
	}
}

namespace Ixvotix.BasicLab
{
	public class BlockBufferNotifyArgs:EventArgs
	{
		public BlockBuffer Value;

		public Int32 SampleIndex;
	}
}

namespace Ixvotix.BasicLab
{
	public class ComplexBufferNotifyArgs:EventArgs
	{
		public ComplexBuffer Value;

		public Int32 SampleIndex;
	}
}

namespace Ixvotix.BasicLab
{
	public class ComplexValueNotifyArgs:EventArgs
	{
		public Complex Value;
	}
}

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Min and Max are separate fields that a raiser fills together to describe one range.
	/// </summary>
	public class RealRangeNotifyEventArgs:EventArgs
	{
		public Double Min;

		public Double Max;
	}
}

namespace Ixvotix.BasicLab
{
	public class RealNotifyEventArgs:EventArgs
	{
		public Double Value;
	}
}

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Index pairs with Value, whereas RealNotifyEventArgs carries Value alone.
	/// </summary>
	public class RealRangedNotifyEventArgs:EventArgs
	{
		public Int32 Index;

		public Double Value;
	}
}
