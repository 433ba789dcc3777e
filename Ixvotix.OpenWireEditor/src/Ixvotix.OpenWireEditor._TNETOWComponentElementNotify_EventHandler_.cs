/*
 * Turns a native callback that carries a 64-bit ID and an in/out 64-bit value into a call on the
 * managed event. AddReffInt registers StaticDispatch, and StaticDispatch finds this handler from
 * the instance pointer. Dispatch then wraps the values in TOWComponentElementNotifyArgs and copies
 * Result back.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWComponentElementNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWComponentElementNotify>
{
		private CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate() { m_Delegate = null;  }
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			// Registration happens only once, and later calls are ignored until IntClearDelegate
			// nulls m_Delegate. A zero handle leaves m_Delegate null, so a later handle can still
			// register.
			if( m_Delegate == null )
				if( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					System.IntPtr ManagedInstance = (System.IntPtr) GCHandle;
					RegisterDelegate( aHandle, m_Delegate, ManagedInstance );
				}
		}

		public _TNETOWComponentElementNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, Int64 P2, ref Int64 P3 )
		{
			TOWComponentElementNotifyArgs Args = new TOWComponentElementNotifyArgs( P2, P3 );
			mCallBack( mOwner, Args );
			// If handlers leave Result alone, the incoming value goes back unchanged.
			P3 = Args.Result;
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, ref Int64 P3 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, ref Int64 P3 ) 
		{ 
            _TNETOWComponentElementNotify_EventHandler_ EventHandler = (_TNETOWComponentElementNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, P2, ref P3 ); 
		}

}
}
