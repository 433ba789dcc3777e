using System;
using System.Drawing;

namespace Ixvotix.SignalLab
{
    public struct Blend
    {
        public float Position;
        public float Value;
    }

    public struct GPInterpolationColor
    {
        public float Position;
        public Color Color;
    }

    public struct ImageRect
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
    }

    public delegate void ElementsSelectionChangeFunc( object Sender, EventArgs Args );
    public delegate void ErrorEvent( object Sender, ErrorEventArgs Args );
    public delegate void GlowUpdateNotifyEvent( object Sender, EventArgs Args );
    public delegate void ProgressEvent( object Sender, ProgressEventArgs Args );
    public delegate void RealNotifyEvent( object Sender, RealNotifyEventArgs Args );
    public delegate void RealRangedNotifyEvent( object Sender, RealRangedNotifyEventArgs Args );
    public delegate void SetApplicationExtHandle( object Sender, EventArgs Args );
    public delegate void StartNotify( object Sender, StartNotifyArgs Args );
    public delegate void TextCaptionEvent( object Sender, TextCaptionEventArgs Args );
    public delegate void WarningEvent( object Sender, WarningEventArgs Args );
}
