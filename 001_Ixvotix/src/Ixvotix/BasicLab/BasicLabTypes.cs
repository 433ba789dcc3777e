using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Ixvotix.AudioLab;
using Ixvotix.Designer;
using Vcl;
using Vcl.Design;
using Vcl.Types;

namespace Ixvotix.BasicLab
{
#pragma warning disable 109
	////////////////////////////////////////////////////////////////////////////////////////
	public delegate void Int8ValueNotify( object Sender, Int8ValueNotifyArgs Args );
	public class Int8ValueNotifyArgs:EventArgs
	{
		public Int8 Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void UInt8ValueNotify( object Sender, UInt8ValueNotifyArgs Args );
	public class UInt8ValueNotifyArgs:EventArgs
	{
		public UInt8 Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void Int16ValueNotify( object Sender, Int16ValueNotifyArgs Args );
	public class Int16ValueNotifyArgs:EventArgs
	{
		public Int16 Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void UInt16ValueNotify( object Sender, UInt16ValueNotifyArgs Args );

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void Point3DValueNotify( object Sender, Point3DValueNotifyArgs Args );
	public class Point3DValueNotifyArgs:EventArgs
	{
		public Point3D Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void DateTimeValueNotify( object Sender, DateTimeValueNotifyArgs Args );
	public class DateTimeValueNotifyArgs:EventArgs
	{
		public DateTimeEx Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void UInt64ValueNotify( object Sender, UInt64ValueNotifyArgs Args );
	public class UInt64ValueNotifyArgs:EventArgs
	{
		public UInt64 Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void Int64ValueNotify( object Sender, Int64ValueNotifyArgs Args );
	public class Int64ValueNotifyArgs:EventArgs
	{
		public Int64 Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void Int64Notify( object Sender, Int64NotifyArgs Args );
	public class Int64NotifyArgs:EventArgs
	{
		public Int64 Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void QuaternionValueNotify( object Sender, QuaternionValueNotifyArgs Args );
	public class QuaternionValueNotifyArgs:EventArgs
	{
		public Quaternion Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void IntegerValueNotify( object Sender, IntegerValueNotifyArgs Args );
	public class IntegerValueNotifyArgs:EventArgs
	{
		public Int32 Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void UnsignedValueNotify( object Sender, UnsignedValueNotifyArgs Args );
	public class UnsignedValueNotifyArgs:EventArgs
	{
		public UInt32 Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void ColorValueNotify( object Sender, ColorValueNotifyArgs Args );
	public class ColorValueNotifyArgs:EventArgs
	{
		public Color Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void AlphaColorValueNotify( object Sender, AlphaColorValueNotifyArgs Args );
	public class AlphaColorValueNotifyArgs:EventArgs
	{
		public AlphaColorF Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void RealValueNotify( object Sender, RealValueNotifyArgs Args );
	public class RealValueNotifyArgs:EventArgs
	{
		public Double Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void FloatValueNotify( object Sender, FloatValueNotifyArgs Args );
	public class FloatValueNotifyArgs:EventArgs
	{
		public Single Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void BooleanValueNotify( object Sender, BooleanValueNotifyArgs Args );
	public class BooleanValueNotifyArgs:EventArgs
	{
		public Boolean Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
public enum ExtendedWindowType
{
    /// <summary>
    /// Values are given explicitly since they cross to native code; unlike WindowType, 0 here is
    /// None and Rect is 1.
    /// </summary>
    None = 0,
    Rect = 1,
    Bartlett = 2,
    Blackman = 3,
    Hamming = 4,
    Hanning = 5,
    Kaiser = 6,
    CosSum = 7,
    FlatTop = 8,
    Welch = 9,
}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void SignalProgressEvent( object Sender, SignalProgressEventArgs Args );
	public class SignalProgressEventArgs:EventArgs
	{
		public Int32 ChannelIndex;

		public Double Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void TextEvent( object Sender, TextEventArgs Args );
	public class TextEventArgs:EventArgs
	{
		public String Text;

		/// <summary>
		/// Handled is set by a handler to signal that the text was dealt with.
		/// </summary>
		public Boolean Handled;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void ErrorEvent( object Sender, ErrorEventArgs Args );
	public class ErrorEventArgs:EventArgs
	{
		public Int32 ErrorCode;

		/// <summary>
		/// Set Handled to mark the error as dealt with by the handler.
		/// </summary>
		public Boolean Handled;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void WarningEvent( object Sender, WarningEventArgs Args );
	public class WarningEventArgs:EventArgs
	{
		public Int32 ErrorCode;

		public Boolean Handled;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void ProgressEvent( object Sender, ProgressEventArgs Args );
	public class ProgressEventArgs:EventArgs
	{
		public Int32 Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void BooleanBufferNotify( object Sender, BooleanBufferNotifyArgs Args );
	public class BooleanBufferNotifyArgs:EventArgs
	{
		public BooleanBuffer Value;

		/// <summary>
		/// Index of the sample in the stream that the buffer relates to.
		/// </summary>
		public Int32 SampleIndex;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void IntegerBufferNotify( object Sender, IntegerBufferNotifyArgs Args );
	public class IntegerBufferNotifyArgs:EventArgs
	{
		public IntegerBuffer Value;

		public Int32 SampleIndex;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void RealBufferNotify( object Sender, RealBufferNotifyArgs Args );
	public class RealBufferNotifyArgs:EventArgs
	{
		public RealBuffer Value;

		public Int32 SampleIndex;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void BlockBufferNotify( object Sender, BlockBufferNotifyArgs Args );
	public class BlockBufferNotifyArgs:EventArgs
	{
		public BlockBuffer Value;

		public Int32 SampleIndex;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void ComplexBufferNotify( object Sender, ComplexBufferNotifyArgs Args );
	public class ComplexBufferNotifyArgs:EventArgs
	{
		public ComplexBuffer Value;

		public Int32 SampleIndex;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void ComplexValueNotify( object Sender, ComplexValueNotifyArgs Args );
	public class ComplexValueNotifyArgs:EventArgs
	{
		public Complex Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void RealRangeNotifyEvent( object Sender, RealRangeNotifyEventArgs Args );
	public class RealRangeNotifyEventArgs:EventArgs
	{
		public Double Min;

		public Double Max;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void RealNotifyEvent( object Sender, RealNotifyEventArgs Args );
	public class RealNotifyEventArgs:EventArgs
	{
		public Double Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void RealRangedNotifyEvent( object Sender, RealRangedNotifyEventArgs Args );
	public class RealRangedNotifyEventArgs:EventArgs
	{
		public Int32 Index;

		public Double Value;
	}

////////////////////////////////////////////////////////////////////////////////////////
	public delegate void StartNotify( object Sender, StartNotifyArgs Args );
	/// <summary>
	/// Index at which the started operation begins.
	/// </summary>
	public class StartNotifyArgs:EventArgs
	{
		public Int32 StartIndex;
	}

////////////////////////////////////////////////////////////////////////////////////////

	public enum ClockSource
	{
      Auto,
      Internal,
      External
	}
////////////////////////////////////////////////////////////////////////////////////////

	public enum LevelDetectMode
	{
      Above,
      AboveEqual,
      Below,
      BelowEqual
	}
////////////////////////////////////////////////////////////////////////////////////////

	public enum QueueFullMode
	{
      /// <summary>
      /// Block waits for space in a full queue; DropData discards the new data instead.
      /// </summary>
      Block,
      DropData
	}
////////////////////////////////////////////////////////////////////////////////////////

	public enum DelayMode
	{
      Milliseconds,
      Samples
	}
////////////////////////////////////////////////////////////////////////////////////////

	public enum MixerChannelWaitType
	{
      None,
      Start
	}
////////////////////////////////////////////////////////////////////////////////////////

	public enum IIRFilterType
	{
      Bessel,
      Butterworth,
      Chebyshev
	}
////////////////////////////////////////////////////////////////////////////////////////

	public enum BorderShape
	{
      Ellipse,
      Rectangle,
      RoundRectangle,
      Diamond,
      RoundDiamond
	}
////////////////////////////////////////////////////////////////////////////////////////

	public enum GPLinerGradientBrushMode
	{
      Horizontal,
      Vertical,
      ForwardDiagonal,
      BackwardDiagonal,
      Points
	}

////////////////////////////////////////////////////////////////////////////////////////

	public enum GPBlendShapeType
	{
      None,
      Triangular,
      Bell
	}

////////////////////////////////////////////////////////////////////////////////////////

	public enum CombFeed
	{
      Forward,
      Back
	}

////////////////////////////////////////////////////////////////////////////////////////

	public enum FourierNormalization
	{
      None,
	  /// <summary>
	  /// Trailing comma is allowed; ordinal values stay 0, 1, 2.
	  /// </summary>
	  Normalize,
	  NormalizeSqrt,
	}

////////////////////////////////////////////////////////////////////////////////////////
	public enum NormType
	{
      L1Norm,
      L2Norm,
      CNorm
	}
////////////////////////////////////////////////////////////////////////////////////////

	public enum WindowType
	{
      /// <summary>
      /// Ordinals start at Rect = 0, so they do not line up with ExtendedWindowType.
      /// </summary>
      Rect,
      Bartlett,
      Blackman,
      Hamming,
      Hanning,
      Kaiser
	}
////////////////////////////////////////////////////////////////////////////////////////

	public enum FilterType
	{
      FIR,
      IIR,
      BiquadIIR
	}

////////////////////////////////////////////////////////////////////////////////////////

	public enum CoordinateMode
	{
	   LeftTop,
       LeftBottom,
       LeftCenter,
       RightTop,
       RightBottom,
       RightCenter,
       TopCenter,
       BottomCenter,
       Center
	}

////////////////////////////////////////////////////////////////////////////////////////
	public enum BevelStyle
    {
      None,
	  Raised,
      Lowered
    }

////////////////////////////////////////////////////////////////////////////////////////

	public enum DisplayMarkerShape
	{
      Point,
      Circle,
      Square,
      Diamond,
      Plus,
      Cross,
      Star,
      TriangleUp,
      TriangleDown,
      TriangleLeft,
      TriangleRight,
      HLine,
      VLine
	}

////////////////////////////////////////////////////////////////////////////////////////

	public enum SynchronizeType
    {
      None,
      SingleBuffer,
      Queue
    }

////////////////////////////////////////////////////////////////////////////////////////
#pragma warning restore 109
}
