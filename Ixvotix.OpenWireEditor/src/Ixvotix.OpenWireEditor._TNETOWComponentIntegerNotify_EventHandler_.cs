/*
 * Routes a native callback with a 64-bit ID and an in/out int into the managed event.
 * StaticDispatch recovers the handler from the instance pointer. Dispatch builds
 * TOWComponentIntegerNotifyArgs, runs mCallBack with mOwner and returns Result through the ref
 * parameter.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWComponentIntegerNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWComponentIntegerNotify>
{
		/// <summary>
		/// Held in a field so the registered delegate stays reachable for as long as this handler
		/// is.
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

		public _TNETOWComponentIntegerNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, Int64 P2, ref int P3 )
		{
			TOWComponentIntegerNotifyArgs Args = new TOWComponentIntegerNotifyArgs( P2, P3 );
			mCallBack( mOwner, Args );
			P3 = Args.Result;
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, ref int P3 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, ref int P3 ) 
		{ 
            // GCHandle.FromIntPtr reverses the value passed at registration, and the cast throws
            // if the handle's target is not this handler type.
            _TNETOWComponentIntegerNotify_EventHandler_ EventHandler = (_TNETOWComponentIntegerNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, P2, ref P3 ); 
		}

}
}
