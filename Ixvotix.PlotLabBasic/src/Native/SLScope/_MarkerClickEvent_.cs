/*
 * Bridges a native marker-click callback to a MarkerClickEvent handler, with AddReff, RemoveReff
 * and CheckReff managing the registration by handle and event name.
 */
using System;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.PlotLab;
using Ixvotix.Native.PlotLabBasic;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _MarkerClickEvent_ : Ixvotix.PlotLab.Native.SLScope._MarkerClickEventBase_
	{
		new protected Ixvotix.PlotLab.MarkerClickEvent mCallBack;

		public _MarkerClickEvent_( object aOwner ) : base( aOwner )
		{
		}

        /// <summary>
        /// P1 is not used, and P2 to P4 become the event arguments. P5 goes in as the initial
        /// Handled value and comes back out after the handler runs, so a handler that sets Handled
        /// to true returns true to the native caller.
        /// </summary>
        public override void Delegate( int P1, int P2, int P3, Ixvotix.PlotLab.RealPoint P4, ref bool P5 )
		{
            Ixvotix.PlotLab.MarkerClickEventArgs EventArgs = new Ixvotix.PlotLab.MarkerClickEventArgs( P2, P3, P4, P5 );
			mCallBack( mOwner, EventArgs );
			P5 = EventArgs.Handled;
		}

		public void AddReff( int aHandle, string aEventName, Ixvotix.PlotLab.MarkerClickEvent aDelegate )
		{
			mCallBack = aDelegate;
			AddReffInt( aHandle, aEventName );
		}

		public void RemoveReff( int aHandle, string aEventName, Ixvotix.PlotLab.MarkerClickEvent aDelegate )
		{
			if( aDelegate == null )
				ClearReff( aHandle, aEventName );
		}

		public void CheckReff( int aHandle, string aEventName, Ixvotix.PlotLab.MarkerClickEvent aDelegate )
		{
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}
}
