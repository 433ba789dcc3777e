/*
 * Bridges a native marker-dragged callback to a ScopeMarkerDraggedEvent handler, registering and
 * clearing it by handle and event name.
 */
using System;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.PlotLab;
using Ixvotix.Native.PlotLabBasic;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _ScopeMarkerDraggedEvent_ : Ixvotix.PlotLab.Native.SLScope._ScopeMarkerDraggedEventBase_
	{
		new protected Ixvotix.PlotLab.ScopeMarkerDraggedEvent mCallBack;

		public _ScopeMarkerDraggedEvent_( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// P1 is not used; P2 becomes the zone index and P3 the marker index.
		/// </summary>
		public override void Delegate( int P1, int P2, int P3 )
		{
            Ixvotix.PlotLab.ScopeMarkerDraggedEventArgs EventArgs = new Ixvotix.PlotLab.ScopeMarkerDraggedEventArgs( P2, P3 );
			mCallBack( mOwner, EventArgs );
		}

		public void AddReff( int aHandle, string aEventName, Ixvotix.PlotLab.ScopeMarkerDraggedEvent aDelegate )
		{
			mCallBack = aDelegate;
			AddReffInt( aHandle, aEventName );
		}

		public void RemoveReff( int aHandle, string aEventName, Ixvotix.PlotLab.ScopeMarkerDraggedEvent aDelegate )
		{
			if( aDelegate == null )
				ClearReff( aHandle, aEventName );
		}

		public void CheckReff( int aHandle, string aEventName, Ixvotix.PlotLab.ScopeMarkerDraggedEvent aDelegate )
		{
			// With a handler attached, the existing registration is cleared and then made again
			// through AddReff, which also refreshes mCallBack.
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}
}
