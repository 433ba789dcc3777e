/*
 * Adapts native start notifications to the managed StartNotify event. AddReffInt creates one
 * callback delegate per handler and registers it natively, together with a GCHandle pointer to
 * this handler. When native code calls back, StaticDispatch turns that pointer back into the
 * handler and raises mCallBack with mOwner and StartNotifyArgs built from the double argument.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
	public abstract class _TSLStartNotify_EventHandler_ : _VCLBasicEventHandler_<StartNotify>
	{
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2 );

		/// <summary>
		/// Keeping the delegate in a field stops it being collected while native code can still
		/// call it. IntClearDelegate drops it, so the next AddReffInt registers again.
		/// </summary>
		private CallbackDelegateType m_Delegate = null;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TSLStartNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// The native P1 pointer is ignored, and only P2 reaches StartNotifyArgs.
		/// </summary>
		private void Dispatch( Object P1, double P2 )
		{
			mCallBack(mOwner, new StartNotifyArgs(P2)); 
		}
		static private void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2 )
		{
			((_TSLStartNotify_EventHandler_) GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P1, P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		protected override void AddReffInt( IntPtr aHandle )
		{
			// Registers at most once per held delegate and never for a zero handle; for example, a
			// second add made before IntClearDelegate does nothing.
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr pInstance = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, pInstance );
			}
		}
	}
}
