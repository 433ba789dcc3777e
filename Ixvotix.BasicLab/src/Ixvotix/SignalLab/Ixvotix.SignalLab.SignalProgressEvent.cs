/*
 * Carries a sample count and the current sample from native code to a .NET handler. Registration
 * happens once per handler in AddReffInt with a static callback and this handler's GCHandle
 * pointer; StaticDispatch recovers the handler from that pointer, and Dispatch wraps the values in
 * SignalProgressEventArgs for mCallBack with mOwner.
 */
using System;

namespace Ixvotix.SignalLab
{
	public class SignalProgressEventArgs : System.EventArgs
	{
		long _m_CountSamples;
		long _m_CurrentSample;
		
		public long CountSamples { get { return _m_CountSamples; } }
		public long CurrentSample { get { return _m_CurrentSample; } }
		
		public SignalProgressEventArgs ( long _a_CountSamples, long _a_CurrentSample ) 
		{
			_m_CountSamples = _a_CountSamples;
			_m_CurrentSample = _a_CurrentSample;
		}
	}
	public abstract class _TSLSignalProgressEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.SignalLab.SignalProgressEvent>
	{
		protected abstract void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
		CallbackDelegateType m_Delegate;

        public _TSLSignalProgressEvent_EventHandler_( object aOwner ) : base(aOwner)
        {
        }

		void Dispatch( object P1, long P2, long P3 )
		{
			// P2 becomes CountSamples and P3 CurrentSample; P1 is dropped.
			mCallBack( mOwner, new Ixvotix.SignalLab.SignalProgressEventArgs( P2, P3 ));
		}

		private static void StaticDispatch(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, 
			IntPtr P1,
			long P2,
			long P3
		)
		{
			((_TSLSignalProgressEvent_EventHandler_) System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,P2,P3);
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt ( IntPtr aHandle )
		{
		    // A zero handle registers nothing, and a held delegate blocks a second registration;
		    // the field also keeps the delegate reachable for native calls.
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
			long P2,
			long P3

		);

	}
}
