/*
 * Relays a native zoom-changed callback to a managed ZoomChangedEvent handler, with the owner as
 * sender. AddReff stores the handler and registers the handle and event name. CheckReff clears and
 * re-registers a non-null handler.
 */
using System;


namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _ZoomChangedEvent_ : _ZoomChangedEventBase_
	{
		protected ZoomChangedEvent			mCallBack	= null;

		public	_ZoomChangedEvent_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// The integer P2 is cast to ZoomOperation without a range check, and P3 passes through as
		/// the new ranges.
		/// </summary>
		public override void Delegate( int P1, int P2, RealRanges P3 )
		{
			mCallBack( mOwner, new ZoomChangedEventArgs( ( ZoomOperation ) P2, P3 ));
		}

		public void		AddReff( int aHandle, string aEventName, ZoomChangedEvent aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, ZoomChangedEvent aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, ZoomChangedEvent aDelegate )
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
