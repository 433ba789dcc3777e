/*
 * Holds the zone index and the old and new positions of a position change; all three are set once
 * in the constructor and are read-only.
 */
using System;
using Ixvotix.Native.PlotLabBasic;

namespace Ixvotix.PlotLab
{
	public class PositionChangeEventArgs : EventArgs
	{
		int 		mZoneIndex;
		RealPoint	mOldValue;
		RealPoint	mNewValue;

		public RealPoint OldValue
		{
			get { return mOldValue; }
		}

		public RealPoint NewValue
		{
			get { return mNewValue; }
		}

		public int ZoneIndex
		{
			get { return mZoneIndex; }
		}

		public PositionChangeEventArgs(int _a_ZoneIndex, RealPoint _a_OldValue, RealPoint _a_NewValue)
		{
			mZoneIndex = _a_ZoneIndex;
			mOldValue = _a_OldValue;
			mNewValue = _a_NewValue;
		}
	}
}
