/*
 * Delivers a 64-bit value from native code to a .NET handler. AddReffInt hands the native side a
 * static callback plus a pointer to this handler's GCHandle; StaticDispatch turns that pointer
 * back into the handler, and Dispatch wraps the value in Int64NotifyArgs and calls mCallBack with
 * mOwner.
 */
using System;

namespace Ixvotix.SignalLab
{
	public class Int64NotifyArgs : System.EventArgs
	{
		long _m_AValue;
		
		public long Value { get { return _m_AValue; } }
		
		public Int64NotifyArgs ( long _a_AValue ) 
		{
			_m_AValue = _a_AValue;
		}
	}
	public abstract class _TLPInt64Notify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.SignalLab.Int64Notify>
	{
		protected abstract void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
		CallbackDelegateType m_Delegate;

        public _TLPInt64Notify_EventHandler_( object aOwner ) : base(aOwner)
        {
        }

		void Dispatch( object P1, long P2 )
		{
			mCallBack( mOwner, new Ixvotix.SignalLab.Int64NotifyArgs( P2 ));
		}

		private static void StaticDispatch(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, 
			IntPtr P1,
			long P2
		)
		{
			((_TLPInt64Notify_EventHandler_) System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,P2);
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt ( IntPtr aHandle )
		{
		    // Registers once per handler and never for a zero handle; the field keeps the delegate
		    // reachable while native code may call it.
		    if ( ( m_Delegate == null )&&( aHandle != IntPtr.Zero ) )
		    {
		    	m_Delegate = new CallbackDelegateType ( StaticDispatch );
				IntPtr aInstance = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, aInstance );
		    }
		}

		protected delegate void CallbackDelegateType(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, 
			IntPtr P1,
			long P2

		);

	}
}
