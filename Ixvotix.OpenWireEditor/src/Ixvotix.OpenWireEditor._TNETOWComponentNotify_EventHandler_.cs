/*
 * Routes a native notification that carries only a 64-bit ID to the managed event; nothing is
 * passed back. AddReffInt registers the static StaticDispatch with a non-zero handle.
 * StaticDispatch locates this handler through the instance pointer before Dispatch calls mCallBack
 * with mOwner.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWComponentNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWComponentNotify>
{
		private CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate() { m_Delegate = null;  }
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			// Only the first call with a non-zero handle registers, and IntClearDelegate must run
			// before another registration can happen.
			if( m_Delegate == null )
				if( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					System.IntPtr ManagedInstance = (System.IntPtr) GCHandle;
					RegisterDelegate( aHandle, m_Delegate, ManagedInstance );
				}
		}

		public _TNETOWComponentNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, Int64 P2 )
		{
			mCallBack( mOwner, new TOWComponentNotifyArgs( P2 ) );
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2 ) 
		{ 
            _TNETOWComponentNotify_EventHandler_ EventHandler = (_TNETOWComponentNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, P2 ); 
		}

}
}
