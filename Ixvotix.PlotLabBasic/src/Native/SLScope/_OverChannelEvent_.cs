/*
 * Relays a native over-channel callback to a managed OverChannelEvent handler, building fresh args
 * from P2 through P5 on each call and passing the owner as sender. AddReff stores the handler and
 * registers it, and it must run before Delegate. CheckReff clears and re-registers a non-null
 * handler.
 */
using System;


namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _OverChannelEvent_ : _OverChannelEventBase_
	{
		protected OverChannelEvent			mCallBack	= null;

		public	_OverChannelEvent_( object aOwner ) : base( aOwner ) {}

		public override void Delegate( int P1, int P2, int P3, int P4, RealPoint P5 )
		{
			mCallBack( mOwner, new OverChannelEventArgs( P2, P3, P4, P5 ));
		}

		public void		AddReff( int aHandle, string aEventName, OverChannelEvent aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, OverChannelEvent aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, OverChannelEvent aDelegate )
		{
			if( aDelegate != null )
			{
				if( aDelegate.GetInvocationList().GetLength(0) > 0 )
				{
					base.ClearReff( aHandle, aEventName );
					AddReff( aHandle, aEventName, aDelegate );
				}
			}
		}
	}

}
