/*
 * Relays a native data-tooltip callback to a managed DataToolTipEvent handler, with the owner as
 * sender. AddReff stores the handler and registers a handle and event name. RemoveReff clears only
 * for a null handler, and CheckReff clears and re-registers a non-null one.
 */
using System;
using System.Drawing;


namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _DataToolTipEvent_ : _DataToolTipEventBase_
	{
		protected DataToolTipEvent			mCallBack	= null;

		public	_DataToolTipEvent_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// The screen point P2, the data point P3 and the text P4 fill the args; P1 is dropped.
		/// </summary>
		public override void Delegate( int P1, Point P2, RealPoint P3, string P4 )
		{
			DataToolTipEventArgs LArgs = new DataToolTipEventArgs( P2, P3, P4 );
			mCallBack( mOwner, LArgs );
			P4 = LArgs.Text;
		}

		public void		AddReff( int aHandle, string aEventName, DataToolTipEvent aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, DataToolTipEvent aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, DataToolTipEvent aDelegate )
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
