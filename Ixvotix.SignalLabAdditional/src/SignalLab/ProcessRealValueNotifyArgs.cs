/*
 * Carries one real-valued sample to an event handler. InValue is read-only. OutValue and
 * SendOutputData are settable, so a handler can replace the values the constructor seeded.
 */
using System;

namespace Ixvotix.SignalLab
{
    public class ProcessRealValueNotifyArgs : EventArgs
    {
        double _m_AInValue;
        double _m_AOutValue;
        bool _m_ASendOutputData;
        public double InValue { get { return _m_AInValue; } }
        public double OutValue
        {
            get { return _m_AOutValue; }
            set { _m_AOutValue = value; }
        }
        public bool SendOutputData
        {
            get { return _m_ASendOutputData; }
            set { _m_ASendOutputData = value; }
        }
        public ProcessRealValueNotifyArgs(double _a_AInValue, double _a_AOutValue, bool _a_ASendOutputData)
        {
            _m_AInValue = _a_AInValue;
            _m_AOutValue = _a_AOutValue;
            _m_ASendOutputData = _a_ASendOutputData;
        }
    }
}
