/*
 * Routes a native callback with an in/out pointer-sized value and an int to the managed event.
 * StaticDispatch finds this handler from the instance pointer. Dispatch builds
 * TOWPinByIndexNotifyArgs from both values, calls mCallBack with mOwner and returns its Result
 * through the pointer's ref parameter.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWPinByIndexNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinByIndexNotify>
{
		private CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate() { m_Delegate = null;  }
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			// Registration happens once per handler, and IntClearDelegate must null m_Delegate
			// before a new handle can be registered.
			if( m_Delegate == null )
				if( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					System.IntPtr ManagedInstance = (System.IntPtr) GCHandle;
					RegisterDelegate( aHandle, m_Delegate, ManagedInstance );
				}
		}

		public _TNETOWPinByIndexNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, ref System.IntPtr P2, int P3 )
		{
			TOWPinByIndexNotifyArgs Args = new TOWPinByIndexNotifyArgs( P2, P3 );
			mCallBack( mOwner, Args );
			// Only the pointer travels back; the int is input only.
			P2 = Args.Result;
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, ref System.IntPtr P2, int P3 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, ref System.IntPtr P2, int P3 ) 
		{ 
            _TNETOWPinByIndexNotify_EventHandler_ EventHandler = (_TNETOWPinByIndexNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, ref P2, P3 ); 
		}

}
}
