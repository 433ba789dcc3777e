/*
 * Bridges the native sample-draw callback to a managed SampleDrawEvent. AddReff stores the
 * delegate before registering, and Delegate wraps the native values in SampleDrawEventArgs, calls
 * the handler and copies DefaultDraw back into P6. CheckReff clears and re-registers a non-empty
 * delegate, and RemoveReff unregisters only when the remaining combined delegate is null.
 */
using System;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.PlotLab;
using Vcl;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _SampleDrawEvent_ : Ixvotix.PlotLab.Native.SLScope._SampleDrawEventBase_
	{
		new protected Ixvotix.PlotLab.SampleDrawEvent mCallBack;

		public _SampleDrawEvent_( object aOwner ) : base( aOwner )
		{
		}

		public override void Delegate( ref int P1, double P2, double P3, int P4, bool P5, ref bool P6 )
		{
			Ixvotix.PlotLab.SampleDrawEventArgs EventArgs = new Ixvotix.PlotLab.SampleDrawEventArgs( P2, P3, new VclCanvas((IntPtr)P4), P5, P6 );
			mCallBack( mOwner, EventArgs );
			P6 = EventArgs.DefaultDraw;
		}

		public void AddReff( int aHandle, string aEventName, Ixvotix.PlotLab.SampleDrawEvent aDelegate )
		{
			mCallBack = aDelegate;
			AddReffInt( aHandle, aEventName );
		}

		public void RemoveReff( int aHandle, string aEventName, Ixvotix.PlotLab.SampleDrawEvent aDelegate )
		{
			if( aDelegate == null )
				ClearReff( aHandle, aEventName );
		}

		public void CheckReff( int aHandle, string aEventName, Ixvotix.PlotLab.SampleDrawEvent aDelegate )
		{
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}
}
