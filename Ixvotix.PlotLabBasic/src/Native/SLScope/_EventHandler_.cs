/*
 * Bridges a native notification to a System.EventHandler: AddReff stores the delegate and
 * registers it by handle and event name, and Delegate later invokes it with the owner as sender
 * and empty EventArgs.
 */
using System;
using Vcl;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _EventHandler_ : Ixvotix.PlotLab.Native.SLScope._EventHandlerBase_
	{
		new protected System.EventHandler mCallBack;

		public _EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		public override void Delegate( int P1 )
		{
			mCallBack( mOwner, new System.EventArgs() );
		}

		public void AddReff( int aHandle, string aEventName, System.EventHandler aDelegate )
		{
			mCallBack = aDelegate;
			AddReffInt( aHandle, aEventName );
		}

		public void RemoveReff( int aHandle, string aEventName, System.EventHandler aDelegate )
		{
			// Only a null delegate, meaning no handlers are left, removes the registration.
			if( aDelegate == null )
				ClearReff( aHandle, aEventName );
		}

		public void CheckReff( int aHandle, string aEventName, System.EventHandler aDelegate )
		{
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}
}
