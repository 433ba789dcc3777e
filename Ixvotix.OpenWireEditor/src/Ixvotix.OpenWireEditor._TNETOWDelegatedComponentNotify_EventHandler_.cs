/*
 * Routes a native callback with a 64-bit ID and an in/out pointer-sized value to the managed
 * event. StaticDispatch recovers this handler from the instance pointer. Dispatch wraps the values
 * in TOWDelegatedComponentNotifyArgs, runs mCallBack with mOwner and writes Result back through
 * the ref parameter.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWDelegatedComponentNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWDelegatedComponentNotify>
{
		private CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate() { m_Delegate = null;  }
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			// Guards against registering twice. A zero handle skips registration and keeps
			// m_Delegate null for a later try.
			if( m_Delegate == null )
				if( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					System.IntPtr ManagedInstance = (System.IntPtr) GCHandle;
					RegisterDelegate( aHandle, m_Delegate, ManagedInstance );
				}
		}

		public _TNETOWDelegatedComponentNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, Int64 P2, ref System.IntPtr P3 )
		{
			TOWDelegatedComponentNotifyArgs Args = new TOWDelegatedComponentNotifyArgs( P2, P3 );
			mCallBack( mOwner, Args );
			// A handler that never sets Result returns the pointer it was given.
			P3 = Args.Result;
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, ref System.IntPtr P3 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, ref System.IntPtr P3 ) 
		{ 
            _TNETOWDelegatedComponentNotify_EventHandler_ EventHandler = (_TNETOWDelegatedComponentNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, P2, ref P3 ); 
		}

}
}
