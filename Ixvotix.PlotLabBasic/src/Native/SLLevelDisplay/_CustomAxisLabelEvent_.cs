/*
 * Relays a native custom-axis-label callback to a managed CustomAxisLabelEvent handler, with the
 * owner as sender. AddReff stores the handler and registers a handle and event name with the base.
 * CheckReff clears that registration and repeats it for a non-null handler, and RemoveReff clears
 * only when passed null.
 */
using System;


namespace Ixvotix.PlotLab.Native.SLLevelDisplay
{
	public class _CustomAxisLabelEvent_ : _CustomAxisLabelEventBase_
	{
		protected CustomAxisLabelEvent			mCallBack	= null;

		public	_CustomAxisLabelEvent_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// P1 is not forwarded; the args carry only the value P2 and the label P3.
		/// </summary>
		public override void Delegate( int P1, double P2, string P3 )
		{
			CustomAxisLabelEventArgs LArgs = new CustomAxisLabelEventArgs( P2, P3 );
			mCallBack( mOwner, LArgs );
			P3 = LArgs.AxisLabel;
		}

		public void		AddReff( int aHandle, string aEventName, CustomAxisLabelEvent aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, CustomAxisLabelEvent aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, CustomAxisLabelEvent aDelegate )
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
