/*
 * Carries the channel index, marker index and clicked value of a marker click, plus a Handled flag
 * that is the only value a handler can change.
 */
using System;

using Ixvotix.Native.PlotLabBasic;

namespace Ixvotix.PlotLab
{
    public class MarkerClickEventArgs : EventArgs
	{
		int					_m_ChannelIndex;
        int                 _m_MarkerIndex;
		RealPoint			_m_ClickedValue;
		bool 				_m_Handled = false;

		public int ChannelIndex
		{
			get { return _m_ChannelIndex; }
		}

		public int MarkerIndex
		{
			get { return _m_MarkerIndex; }
		}

        public RealPoint ClickedValue
        {
            get { return _m_ClickedValue; }
        }

        public bool Handled
		{
			get { return _m_Handled; }
			set { _m_Handled = value; }
		}

        /// <summary>
        /// Handled starts from the caller's value, overriding the false initializer.
        /// </summary>
        public MarkerClickEventArgs(  int _a_ChannelIndex, int _a_MarkerIndex, RealPoint _a_ClickedValue, bool _a_Handled )
		{
			_m_ChannelIndex = _a_ChannelIndex;
			_m_MarkerIndex = _a_MarkerIndex;
			_m_ClickedValue = _a_ClickedValue;
			_m_Handled = _a_Handled;
		}

	}
}
