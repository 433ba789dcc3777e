/*
 * Routes a native callback with an in/out pointer-sized value to the managed event. StaticDispatch
 * recovers this handler from the instance pointer. Dispatch runs mCallBack with mOwner on
 * TOWPinPointerNotifyArgs and then writes Result back through the ref parameter.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWPinPointerNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinPointerNotify>
{
		private CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate() { m_Delegate = null;  }
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			// Repeated calls do nothing once m_Delegate is set. A zero handle registers nothing,
			// so a later non-zero handle can still register.
			if( m_Delegate == null )
				if( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					System.IntPtr ManagedInstance = (System.IntPtr) GCHandle;
					RegisterDelegate( aHandle, m_Delegate, ManagedInstance );
				}
		}

		public _TNETOWPinPointerNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, ref System.IntPtr P2 )
		{
			TOWPinPointerNotifyArgs Args = new TOWPinPointerNotifyArgs( P2 );
			mCallBack( mOwner, Args );
			// An untouched Result sends back the same pointer that came in.
			P2 = Args.Result;
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, ref System.IntPtr P2 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, ref System.IntPtr P2 ) 
		{ 
            _TNETOWPinPointerNotify_EventHandler_ EventHandler = (_TNETOWPinPointerNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, ref P2 ); 
		}

}
}
