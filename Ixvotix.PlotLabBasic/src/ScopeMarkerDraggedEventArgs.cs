/*
 * Holds the zone and marker indexes of a dragged marker, both read-only after construction.
 */
using System;

namespace Ixvotix.PlotLab
{
	public class ScopeMarkerDraggedEventArgs : EventArgs
	{
		int				_m_ZoneIndex;
		int				_m_MarkerIndex;

		public int ZoneIndex
		{
			get { return _m_ZoneIndex; }
		}

		public int MarkerIndex
		{
			get { return _m_MarkerIndex; }
		}


		public ScopeMarkerDraggedEventArgs( int _a_ZoneIndex, int _a_MarkerIndex )
		{
			_m_MarkerIndex = _a_MarkerIndex;
			_m_ZoneIndex = _a_ZoneIndex;
		}
	}
}
