/*
 * Forwards a native start notification to one managed StartNotify delegate. AddReff stores the
 * delegate and registers the handle and event name through the base class; each callback then
 * invokes it with the owner as sender.
 */
using Ixvotix.SignalLab;
using System;

namespace Ixvotix.SignalLab.Native.SLBasicGenericReal
{
	public class _StartNotify_: _StartNotifyBase_
	{
		protected StartNotify mCallBack;

		public _StartNotify_( object aOwner )
			: base( aOwner )
			{
			}

		public override void Delegate( int P1, double P2 )
			{
				// The native double argument is wrapped in StartNotifyArgs; the int argument is
				// not passed on.
				StartNotifyArgs lArgs = new StartNotifyArgs( P2 );
				mCallBack.Invoke( mOwner, lArgs );
			}

		public void AddReff( int aHandle, string aEventName, StartNotify aDelegate )
			{
				mCallBack = aDelegate;
				AddReffInt( aHandle, aEventName );
			}

		public void RemoveReff( int aHandle, string aEventName, StartNotify aDelegate )
			{
				if( aDelegate == null )
					ClearReff( aHandle, aEventName );
			}

		public void CheckReff( int aHandle, string aEventName, StartNotify aDelegate )
			{
				if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) )
					{
						ClearReff( aHandle, aEventName );
						AddReff( aHandle, aEventName, aDelegate );
					}
			}
	}
}
