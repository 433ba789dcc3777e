/*
 * Carries a mouse click's button, shift state and floating-point position as an event argument,
 * all fixed at construction and exposed through read-only properties.
 */
using System;
using System.Drawing;

namespace Ixvotix.VideoLab
{
    public class FloatPointClickEventArgs : EventArgs
    {
        private Vcl.MouseButton _m_Button;
        private Vcl.ShiftState _m_Shift;
        private PointF _m_APoint;

        public Vcl.MouseButton Button { get { return _m_Button;} }
        public Vcl.ShiftState Shift { get { return _m_Shift;} }
        public PointF Point { get { return _m_APoint;} }

        public FloatPointClickEventArgs( Vcl.MouseButton _a_Button, Vcl.ShiftState _a_Shift, PointF _a_APoint)
        {
            _m_Button = _a_Button;
            _m_Shift = _a_Shift;
            _m_APoint = _a_APoint;
        }
    }
}
