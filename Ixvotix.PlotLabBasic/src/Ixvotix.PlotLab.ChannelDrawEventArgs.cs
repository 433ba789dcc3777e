/*
 * Event data for a per-channel draw callback, holding a managed copy of the channel's sample
 * buffer.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public class ChannelDrawEventArgs : System.EventArgs
	{
		private int _m_ChannelIndex;
		private int _m_DataSize;
		private double[] _m_ChannelData;
		private bool _m_WasChanged;

		public  int ChannelIndex { get { return _m_ChannelIndex; } }
		public  double[] ChannelData { get { return _m_ChannelData; } }
		public  int DataSize { get { return _m_DataSize; } }
		public  bool WasChanged { get { return _m_WasChanged; } }



	    public ChannelDrawEventArgs(
			int _a_ChannelIndex,
			IntPtr _a_ChannelData,
			int _a_DataSize,
			bool _a_WasChanged)
		{
			_m_ChannelIndex = _a_ChannelIndex;
			_m_DataSize = _a_DataSize;
			// The samples are copied from the native pointer into a fresh array, so ChannelData
			// stays valid after the callback returns. A DataSize of 4 gives a 4-element array
			// filled from 32 bytes, and a negative size throws when the array is allocated.
			_m_ChannelData = new double[_a_DataSize];
			Marshal.Copy( _a_ChannelData, _m_ChannelData, 0, _a_DataSize );
			_m_WasChanged = _a_WasChanged;
		}
	}
}
