/*
 * Defines the enumerations shared across the signal library. ThresholdType, AutoCorrType and
 * NormType appear as parameters of the native buffer interfaces, so they cross that boundary as
 * plain int values numbered from zero in declaration order.
 */
namespace Ixvotix.SignalLab
{
	/// <summary>
	/// The first six members match WindowType by name and value, Rect 0 through Kaiser 5, so casts
	/// between the two keep those meanings. CosSum 6 and FlatTop 7 have no WindowType counterpart.
	/// </summary>
	public enum ExtendedWindowType
	{ 
		Rect, 
		Bartlett, 
		Blackman, 
		Hamming, 
		Hanning, 
		Kaiser, 
		CosSum, 
		FlatTop
	};

	public enum WindowType
	{
		Rect,
		Bartlett,
		Blackman,
		Hamming,
		Hanning,
		Kaiser
	};

	public enum FourierNormalization { None, Normalize, NormalizeSqrt };

	public enum BorderShape { Ellipse, Rectangle, RoundRectangle, Diamond, RoundDiamond };

	/// <summary>
	/// AutoCorr receives this as an int: Normal 0, Biased 1, Unbiased 2.
	/// </summary>
	public enum AutoCorrType { Normal, Biased, Unbiased };

	public enum NormType { ntL1Norm, ntL2Norm, ntCNorm };

	public enum CoordinateMode { LeftTop, LeftBottom, LeftCenter, RightTop, RightBottom, RightCenter, TopCenter, BottomCenter, Center };

	public enum ThresholdType { GreaterThan, LessThan };

    public enum SynchronizeType { None, SingleBuffer, Queue };

    public enum QueueFullMode { Block, DropData };

	public enum BevelStyle
    {
	    None,
	    Raised,
	    Lowered
    };

	public enum LevelDetectMode
    {
	    Above,
	    AboveEqual,
	    Below,
	    BelowEqual
    };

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
    };

    public enum ClockSource
    {
        Internal,
        External
    }

    public enum CombFeed
    {
        Forward,
        Back
    }

    public enum DelayMode
    {
        Milliseconds,
        Samples
    }

    public enum GPBlendShapeType
    {
	    None,
	    Triangular,
	    Bell
    };

    public enum GPLinerGradientBrushMode
    {
	    Horizontal,
	    Vertical,
	    ForwardDiagonal,
	    BackwardDiagonal,
	    Points
    };

    public enum MixerChannelWaitType
    {
        None,
        Start
    }
}
