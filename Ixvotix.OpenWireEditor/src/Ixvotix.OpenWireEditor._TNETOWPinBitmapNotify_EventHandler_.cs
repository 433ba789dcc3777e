/*
 * Routes a native callback with an in/out pointer-sized bitmap value to the managed event.
 * AddReffInt registers StaticDispatch once with a non-zero handle, and StaticDispatch finds this
 * handler from the instance pointer. Dispatch passes the value through TOWPinBitmapNotifyArgs and
 * writes Bitmap back.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWPinBitmapNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinBitmapNotify>
{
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

		public _TNETOWPinBitmapNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, ref System.IntPtr P2 )
		{
			TOWPinBitmapNotifyArgs Args = new TOWPinBitmapNotifyArgs( P2 );
			mCallBack( mOwner, Args );
			// The ref parameter is how a replaced Bitmap reaches the caller; an untouched one
			// returns the original pointer.
			P2 = Args.Bitmap;
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, ref System.IntPtr P2 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, ref System.IntPtr P2 ) 
		{ 
            // The cast throws if the handle's target is not this handler type.
            _TNETOWPinBitmapNotify_EventHandler_ EventHandler = (_TNETOWPinBitmapNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, ref P2 ); 
		}

}
}
