/*
 * Relays a native chart-item-click callback to a managed ChartItemClickEvent handler, with the
 * owner as sender. AddReff stores the handler and registers the handle and event name. RemoveReff
 * clears the registration only when given a null handler.
 */
using System;


namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _ChartItemClickEvent_ : _ChartItemClickEventBase_
	{
		protected ChartItemClickEvent			mCallBack	= null;

		public	_ChartItemClickEvent_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// Only the item value P2 and the flag P3 reach the args, and Handled is written back to P3
		/// after the handler returns.
		/// </summary>
		public override void Delegate( int P1, int P2, ref bool P3 )
		{
			ChartItemClickEventArgs LArgs = new ChartItemClickEventArgs( P2, P3 );
			mCallBack( mOwner, LArgs );
			P3 = LArgs.Handled;
		}

		public void		AddReff( int aHandle, string aEventName, ChartItemClickEvent aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, ChartItemClickEvent aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, ChartItemClickEvent aDelegate )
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
