/*
 * Event arguments holding a sample rate, set by the constructor and read-only afterwards.
 */
using System;

namespace Ixvotix.SignalLab
{
	public class StartNotifyArgs : EventArgs
	{
		double _m_SampleRate;
		
		public double SampleRate { get { return _m_SampleRate; } }
		
		public StartNotifyArgs ( double _a_SampleRate ) 
		{
			_m_SampleRate = _a_SampleRate;
		}
	}
}
