/*
 * Carries one meter reading for an event: the channel, the value, and the Min and Max bounds it is
 * read against. All four are fixed at construction and read-only afterwards.
 */
#pragma warning disable 1591

using System;

using Ixvotix.AudioLab;
using System.Drawing.Design;

namespace Ixvotix.AudioLab
{
public class MeterValueChangeEventArgs : EventArgs
{
    int _m_AChannel;
    double _m_AValue;
    double _m_AMin;
    double _m_AMax;

    public int Channel
    {
        get
        {
            return _m_AChannel;
        }
    }

    public double Value
    {
        get
        {
            return _m_AValue;
        }
    }

    public double Min
    {
        get
        {
            return _m_AMin;
        }
    }

    public double Max
    {
        get
        {
            return _m_AMax;
        }
    }
    /// <summary>
    /// Stores the four values as given, without checking that Value lies between Min and Max.
    /// </summary>
    public MeterValueChangeEventArgs( int _a_AChannel, double _a_AValue, double _a_AMin, double _a_AMax )
    {
        _m_AChannel = _a_AChannel;
        _m_AValue = _a_AValue;
        _m_AMin = _a_AMin;
        _m_AMax = _a_AMax;
    }
}
}
