/*
 * Declares enumerations that select modes and options for video filters. None of them carry logic.
 */
namespace Ixvotix.VideoLab
{
    public enum FireColor { Red, Green, Blue };

    /// <summary>
    /// Values are implicit and zero-based, so MedianColor is 12. Inserting a member shifts every
    /// later value.
    /// </summary>
    public enum FixedFilterType
    {
        PrewittHoriz,
        PrewittVert,
        SobelHoriz,
        SobelVert,
        RobertsDown,
        RobertsUp,
        Laplace,
        Gauss,
        Hipass,
        Lowpass,
        Sharpen,
        MedianCross,
        MedianColor
    };

    /// <summary>
    /// Add is 0 and is therefore the default, and AbsDiff is 9.
    /// </summary>
    public enum FrameChangeOperation { Add, SubtractOld, SubtractNew, Multiply, DivideOld, DivideNew, Or, And, Xor, AbsDiff };
    public enum FrameRateSource { Min, Channel1, Channel2 };
    public enum GammaType { Forward, Inverse };
    public enum HueVectorMode { Cartesian, Polar };
    public enum MirrorType { Horizontal, Vertical, Both};
    public enum MixerAfterStop{Stop, Zero, LastFrame};
	/// <summary>
	/// There are eleven members, ending with Custom at 10.
	/// </summary>
	public enum RemapRadiusMode { InputMin, InputMax, InputWidth, InputHeight, InputDiag, OutputMin, OutputMax, OutputWidth, OutputHeight, OutputDiag, Custom };
    public enum ScanMode{Line, Frame};
    public enum WarpType { Bilinear, Perspective };
}
