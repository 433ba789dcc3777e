/*
 * Routes a native notification with one pointer-sized value to the managed event as
 * TOWPinIdentsNotifyArgs; nothing is returned. AddReffInt registers StaticDispatch once with a
 * non-zero handle. StaticDispatch recovers this handler from the instance pointer before Dispatch
 * calls mCallBack with mOwner.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWPinIdentsNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinIdentsNotify>
{
		/// <summary>
		/// Kept in a field so the delegate passed to RegisterDelegate stays reachable as long as
		/// the handler does.
		/// </summary>
		private CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate() { m_Delegate = null;  }
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					System.IntPtr ManagedInstance = (System.IntPtr) GCHandle;
					RegisterDelegate( aHandle, m_Delegate, ManagedInstance );
				}
		}

		public _TNETOWPinIdentsNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, System.IntPtr P2 )
		{
			mCallBack( mOwner, new TOWPinIdentsNotifyArgs( P2 ) );
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2 ) 
		{ 
            // The cast throws if the handle's target is another type.
            _TNETOWPinIdentsNotify_EventHandler_ EventHandler = (_TNETOWPinIdentsNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, P2 ); 
		}

}
}
