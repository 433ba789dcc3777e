/*
 * Carries progress of a sample run, given as start, end and current sample numbers, from native
 * code to a .NET handler. AddReffInt registers a static callback and a pointer to this handler's
 * GCHandle once; StaticDispatch recovers the handler from that pointer and Dispatch builds
 * ProgressEventArgs for mCallBack.
 */
using System;

namespace Ixvotix.SignalLab
{
	public class ProgressEventArgs : System.EventArgs
	{
		long _m_StartSample;
		long _m_EndSample;
		long _m_CurrentSample;
		
		public long StartSample { get { return _m_StartSample; } }
		public long EndSample { get { return _m_EndSample; } }
		public long CurrentSample { get { return _m_CurrentSample; } }
		
		public ProgressEventArgs ( long _a_StartSample, long _a_EndSample, long _a_CurrentSample ) 
		{
			_m_StartSample = _a_StartSample;
			_m_EndSample = _a_EndSample;
			_m_CurrentSample = _a_CurrentSample;
		}
	}
	public abstract class _TLPProgressEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.SignalLab.ProgressEvent>
	{
		protected abstract void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
		CallbackDelegateType m_Delegate;

        public _TLPProgressEvent_EventHandler_( object aOwner ) : base(aOwner)
        {
        }

		void Dispatch( object P1, long P2, long P3, long P4 )
		{
			// P2, P3 and P4 become StartSample, EndSample and CurrentSample in that order; P1 is
			// not passed on.
			mCallBack( mOwner, new Ixvotix.SignalLab.ProgressEventArgs( P2, P3, P4 ));
		}

		private static void StaticDispatch(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, 
			IntPtr P1,
			long P2,
			long P3,
			long P4
		)
		{
			((_TLPProgressEvent_EventHandler_) System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,P2,P3,P4);
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt ( IntPtr aHandle )
		{
		    // Only the first call with a nonzero handle registers; clearing the delegate in
		    // IntClearDelegate allows a new registration.
		    if ( ( m_Delegate == null )&&( aHandle != IntPtr.Zero ) )
		    {
		    	m_Delegate = new CallbackDelegateType ( StaticDispatch );
				IntPtr aInstance = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, aInstance );
		    }
		}

		/// <summary>
		/// Parameter order and types must match what the native side calls with.
		/// </summary>
		protected delegate void CallbackDelegateType(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, 
			IntPtr P1,
			long P2,
			long P3,
			long P4

		);

	}
}
