/*
 * Routes a native callback with a 64-bit ID and an int value to the managed event as
 * TOWComponentSetIntegerNotifyArgs. Both values travel one way, so Dispatch returns nothing.
 * StaticDispatch finds this handler from the instance pointer given at registration.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWComponentSetIntegerNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWComponentSetIntegerNotify>
{
		private CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate() { m_Delegate = null;  }
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != System.IntPtr.Zero )
				{
					// The method group conversion creates a new delegate, and storing it keeps
					// that delegate reachable while the handler lives.
					m_Delegate = StaticDispatch;
					System.IntPtr ManagedInstance = (System.IntPtr) GCHandle;
					RegisterDelegate( aHandle, m_Delegate, ManagedInstance );
				}
		}

		public _TNETOWComponentSetIntegerNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, Int64 P2, int P3 )
		{
			mCallBack( mOwner, new TOWComponentSetIntegerNotifyArgs( P2,P3 ) );
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, int P3 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, int P3 ) 
		{ 
            // The instance pointer must be the value AddReffInt registered, or FromIntPtr and the
            // cast fail.
            _TNETOWComponentSetIntegerNotify_EventHandler_ EventHandler = (_TNETOWComponentSetIntegerNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, P2, P3 ); 
		}

}
}
