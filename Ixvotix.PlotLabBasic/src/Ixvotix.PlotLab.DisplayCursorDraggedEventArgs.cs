/*
 * Immutable event arguments that carry the cursor position before and after a drag; the
 * constructor fills them and they are read through get-only properties.
 */
using System;


namespace Ixvotix.PlotLab
{    
    public class DisplayCursorDraggedEventArgs : EventArgs
    {
        RealPoint _m_AOldPosition;
        RealPoint _m_ANewPosition;

        public RealPoint OldPosition
        {
            get{ return _m_AOldPosition; }
        }

        public RealPoint NewPosition
        {
            get{ return _m_ANewPosition; }
        }

        public DisplayCursorDraggedEventArgs( RealPoint _a_AOldPosition, RealPoint _a_ANewPosition )
        {
            _m_AOldPosition = _a_AOldPosition;
            _m_ANewPosition = _a_ANewPosition;
        }
    }

}
