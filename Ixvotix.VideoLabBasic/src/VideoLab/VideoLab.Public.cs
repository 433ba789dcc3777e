/*
 * Public enums and one delegate for compositing, capture, playback, TV tuning, filtering and
 * display settings. Every enum uses implicit values starting at 0 in declaration order, so a
 * member's position is its number wherever that number is stored or sent.
 */
using System;
using Ixvotix.BasicLab;
using Ixvotix.AudioLab;

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// IVLImageBuffer.AlphaComp receives this enum as its integer value, acoOver as 0 up to acoPlus
    /// as 5.
    /// </summary>
    public enum AlphaCompOperation
    {
        acoOver,
        acoIn,
        acoOut,
        acoATop,
        acoXor,
        acoPlus
    }
    
    public enum DSAdjustmentMode { UseCurrent, Automatic, Manual };
    public enum DSInterlacingMode { BobOnly, WeaveOnly, BobOrWeave };
    public enum DSInterlacingFieldPattern { Field1Only, Field2Only, BothRegular, BothIrregular };

    /// <summary>
    /// The values run 0 to 7 without the Flags attribute, so each value names one capability and is
    /// not a bit. CanSeekAbsolute is 0, so combining members with OR does not form a set.
    /// </summary>
    public enum DSPlayerCapability
    {
        CanSeekAbsolute,
        CanSeekForwards,
        CanSeekBackwards,
        CanGetCurrentPos,
        CanGetStopPos,
        CanGetDuration,
        CanPlayBackwards,
        CanDoSegments
    };
 
    public enum DSDVInResolution { UseCurrent, Full, Half, Quater, DC };
    public enum DSDigitalVideoMode { Play, Stop, Pause, Resume, FastForward, Rewind, StepForward, StepBackward, Record, RecordFrame, RecordPause };
 
    public enum DSCaptureDialog { VideoFormat, VideoSource, VideoDisplay, VideoCapture, TVTuner, VideoCapturePin }

    public enum DSTVSignal { Unknown, NoSignal, SignalPresent};
    public enum DSTVMode { Current, TV, FMRadio, AMRadio, Satellite };
    public enum DSTVInputType { Current, Cable, Antenna };
    /// <summary>
    /// Current is 0, and each standard follows in order, for example NTSC_M as 1 and PAL_B as 4.
    /// </summary>
    public enum DSTVFormat
    {
        Current,
        NTSC_M,
        NTSC_M_J,
        NTSC_433,
        PAL_B,
        PAL_D,
        PAL_G,
        PAL_H,
        PAL_I,
        PAL_M,
        PAL_N,
        PAL_60,
        SECAM_B,
        SECAM_D,
        SECAM_G,
        SECAM_H,
        SECAM_K,
        SECAM_K1,
        SECAM_L,
        SECAM_L1,
        PAL_N_COMBO
    }

    public enum FixedMaskSize { fms3x3, fms5x5 }
    public enum InterpolationType { NearestNeighbor, Linear, Cubic, Super, Lankzos }

    public delegate void CaptureStatusEvent( object Sender, CaptureStatusEventArgs Args );

    public enum AspectRatioMode { None, Auto, Custom }
    public enum TransparentSource { None, TopLeft, TopRight, BottomLeft, BottomRight, Custom }
    public enum DisplayRenderMode { Fast, NearestNeighbor, Linear, Cubic, Super, Lankzos }

    public enum AutoSizebleMode { BoundingRect, MaxBoundingRect, InputSize, Custom } ;
}
