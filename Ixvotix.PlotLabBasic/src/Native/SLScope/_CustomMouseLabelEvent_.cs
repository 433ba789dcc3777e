/*
 * Relays a native custom-mouse-label callback to a managed CustomMouseLabelEvent handler, with the
 * owner as sender. AddReff stores the handler and registers the handle and event name with the
 * base. CheckReff repeats this after clearing, for a non-null handler.
 */
using System;


namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _CustomMouseLabelEvent_ : _CustomMouseLabelEventBase_
	{
		protected CustomMouseLabelEvent			mCallBack	= null;

		public	_CustomMouseLabelEvent_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// P1 is not forwarded; the two doubles P2 and P3 and the current label P4 build the args.
		/// </summary>
		public override void Delegate( int P1, double P2, double P3, string P4 )
		{
			CustomMouseLabelEventArgs LArgs = new CustomMouseLabelEventArgs( P2, P3, P4 );
			mCallBack( mOwner, LArgs );
			P4 = LArgs.AxisLabel;
		}

		public void		AddReff( int aHandle, string aEventName, CustomMouseLabelEvent aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, CustomMouseLabelEvent aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, CustomMouseLabelEvent aDelegate )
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
