/*
 * Event arguments holding one double value, set by the constructor and read-only afterwards.
 */
using System;

namespace Ixvotix.SignalLab
{
	public class RealNotifyEventArgs : System.EventArgs
	{
		double _m_AValue;
		
		public double Value { get { return _m_AValue; } }
		
		public RealNotifyEventArgs ( double _a_AValue ) 
		{
			_m_AValue = _a_AValue;
		}
	}
}
