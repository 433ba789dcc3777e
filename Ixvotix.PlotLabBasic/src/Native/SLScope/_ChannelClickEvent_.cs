/*
 * Relays a native channel-click callback to a managed ChannelClickEvent handler and reports back
 * whether it handled the click. AddReff stores the handler before registering, so it must run
 * before Delegate is called. CheckReff clears and re-registers a non-null handler.
 */
using System;


namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _ChannelClickEvent_ : _ChannelClickEventBase_
	{
		protected ChannelClickEvent			mCallBack	= null;

		public	_ChannelClickEvent_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// P1 is dropped, and the handler's Handled value is copied back through ref P6.
		/// </summary>
		public override void Delegate( int P1, int P2, int P3, int P4, RealPoint P5, ref bool P6 )
		{
			ChannelClickEventArgs LArgs = new ChannelClickEventArgs( P2, P3, P4, P5, P6 );
			mCallBack( mOwner, LArgs );
			P6 = LArgs.Handled;
		}

		public void		AddReff( int aHandle, string aEventName, ChannelClickEvent aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, ChannelClickEvent aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, ChannelClickEvent aDelegate )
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
