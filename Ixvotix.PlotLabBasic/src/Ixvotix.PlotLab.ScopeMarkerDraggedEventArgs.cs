/*
 * Read-only event data reporting a dragged marker's position before and after the drag, in the
 * order the native callback supplies them.
 */
using System;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public class ScopeMarkerDraggedEventArgs : System.EventArgs
	{
		private double _m_AOldPosition;
		private double _m_ANewPosition;

		public  double OldPosition { get { return _m_AOldPosition; } }
		public  double NewPosition { get { return _m_ANewPosition; } }



	    public ScopeMarkerDraggedEventArgs(
			double _a_AOldPosition,
			double _a_ANewPosition)
		{
			_m_AOldPosition = _a_AOldPosition;
			_m_ANewPosition = _a_ANewPosition;
		}
	}
}
