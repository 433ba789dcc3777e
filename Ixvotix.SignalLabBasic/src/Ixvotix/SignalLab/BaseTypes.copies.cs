// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Drawing;

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Two floats, a Position and a Value, with no behaviour attached.
    /// </summary>
    public struct Blend
    {
        public float Position;
        public float Value;
    }
}

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Pairs a float Position with a System.Drawing.Color.
    /// </summary>
    public struct GPInterpolationColor
    {
        public float Position;
        public Color Color;
    }
}

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Each delegate below takes the sender as object plus an args object; the event-specific ones
    /// carry their own args types.
    /// </summary>
    public delegate void ElementsSelectionChangeFunc( object Sender, EventArgs Args );
}

namespace Ixvotix.SignalLab
{
    public delegate void ErrorEvent( object Sender, ErrorEventArgs Args );
}

namespace Ixvotix.SignalLab
{
    public delegate void GlowUpdateNotifyEvent( object Sender, EventArgs Args );
}

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Its args are built by _TLPProgressEvent_EventHandler_ from three 64-bit values.
    /// </summary>
    public delegate void ProgressEvent( object Sender, ProgressEventArgs Args );
}

namespace Ixvotix.SignalLab
{
    public delegate void RealNotifyEvent( object Sender, RealNotifyEventArgs Args );
}

namespace Ixvotix.SignalLab
{
    public delegate void RealRangedNotifyEvent( object Sender, RealRangedNotifyEventArgs Args );
}

namespace Ixvotix.SignalLab
{
    public delegate void SetApplicationExtHandle( object Sender, EventArgs Args );
}

namespace Ixvotix.SignalLab
{
    public delegate void StartNotify( object Sender, StartNotifyArgs Args );
}

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Carries a string in TextCaptionEventArgs.Text.
    /// </summary>
    public delegate void TextCaptionEvent( object Sender, TextCaptionEventArgs Args );
}

namespace Ixvotix.SignalLab
{
    public delegate void WarningEvent( object Sender, WarningEventArgs Args );
}
