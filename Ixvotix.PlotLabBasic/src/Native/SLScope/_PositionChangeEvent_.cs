/*
 * Bridges a native position-change callback to a PositionChangeEvent handler; DisplayCursors
 * creates one per instance and drives its AddReff, RemoveReff and CheckReff.
 */
using System;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.PlotLab;
using Ixvotix.Native.PlotLabBasic;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _PositionChangeEvent_ : Ixvotix.PlotLab.Native.SLScope._PositionChangeEventBase_
	{
		new protected Ixvotix.PlotLab.PositionChangeEvent mCallBack;

		public _PositionChangeEvent_( object aOwner ) : base( aOwner )
		{
		}

        /// <summary>
        /// P1 is not used. P2 is passed as the zone index, P3 as the old value and P4 as the new
        /// value, and nothing is returned to the caller.
        /// </summary>
        public override void Delegate( int P1, int P2, Ixvotix.PlotLab.RealPoint P3, Ixvotix.PlotLab.RealPoint P4 )
		{
			Ixvotix.PlotLab.PositionChangeEventArgs EventArgs = new Ixvotix.PlotLab.PositionChangeEventArgs( P2, P3, P4 );
			mCallBack( mOwner, EventArgs );
		}

		public void AddReff( int aHandle, string aEventName, Ixvotix.PlotLab.PositionChangeEvent aDelegate )
		{
			// mCallBack is replaced, not combined, so callers pass the full combined delegate each
			// time.
			mCallBack = aDelegate;
			AddReffInt( aHandle, aEventName );
		}

		public void RemoveReff( int aHandle, string aEventName, Ixvotix.PlotLab.PositionChangeEvent aDelegate )
		{
			if( aDelegate == null )
				ClearReff( aHandle, aEventName );
		}

		public void CheckReff( int aHandle, string aEventName, Ixvotix.PlotLab.PositionChangeEvent aDelegate )
		{
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}
}
