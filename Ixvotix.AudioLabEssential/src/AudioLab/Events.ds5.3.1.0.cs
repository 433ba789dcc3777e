/*
 * Defines three progress event-argument types, their delegates, and abstract handler bases that
 * turn native callbacks into .NET events. When AddReffInt gets a non-zero handle, each handler
 * makes one callback delegate bound to its static StaticDispatch. It registers that delegate
 * natively, passing the handler's GCHandle as the instance pointer. A native call to
 * StaticDispatch recovers the handler from that pointer and calls Dispatch, which wraps the raw
 * sample numbers in event args and invokes mCallBack with mOwner. IntClearDelegate drops the
 * stored delegate so that a later AddReffInt registers again.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Holds a current sample and a total sample count; both are set once in the constructor and
    /// are read-only afterwards.
    /// </summary>
    public class LoggerProgressEventArgs : EventArgs
    {
		long _m_CurrentSample;
		public long CurrentSample
		{
			get { return _m_CurrentSample; }
		}

		long _m_TotalSamples;
		public long TotalSamples
		{
			get { return _m_TotalSamples; }
		}

		public LoggerProgressEventArgs( long _a_CurrentSample, long _a_TotalSamples )
		{
			_m_CurrentSample = _a_CurrentSample;
			_m_TotalSamples = _a_TotalSamples;
		}
    }

	public delegate void LoggerProgressEvent ( object Sender, LoggerProgressEventArgs Args );

	public abstract class _TALLoggerProgressEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<LoggerProgressEvent>
	{
		public _TALLoggerProgressEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// Keeps the registered delegate referenced from managed code, and its null check limits
		/// registration to one at a time.
		/// </summary>
		CallbackDelegateType m_Delegate;
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, long P2, long P3 );
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		void Dispatch( object P1, long P2, long P3 )
		{
			// P1 is not used: the sender is mOwner, and the args carry P2 as CurrentSample and P3
			// as TotalSamples.
			mCallBack( mOwner, new LoggerProgressEventArgs( P2, P3 ) );
		}

		/// <summary>
		/// Static, so one native function pointer serves every handler instance. __Instance__ must
		/// come from a GCHandle whose target is this handler type, or the lookup or the cast fails.
		/// __Handler__Instance__ is not read.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, long P2, long P3)
		{
			GCHandle Handler = GCHandle.FromIntPtr( __Instance__ );
			( ( _TALLoggerProgressEvent_EventHandler_ )( Handler.Target ) ).Dispatch( P1, P2, P3);
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			// Registers only when no delegate is stored and the handle is non-zero. A zero handle
			// does nothing, so a later call with a real handle still registers.
			if( m_Delegate == null && ( aHandle != IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr Instance = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, Instance );
			}
		}
	}

    /// <summary>
    /// Same callback pattern as the logger handler, but with three sample positions.
    /// </summary>
    public class AudioProgressEventArgs : EventArgs
    {
		long _m_SartSample;
		public long SartSample
		{
			get { return _m_SartSample; }
		}
		
		long _m_EndSample;
		public long EndSample
		{
			get { return _m_EndSample; }
		}

		long _m_CurrenSample;
		public long CurrenSample
		{
			get { return _m_CurrenSample; }
		}

		public AudioProgressEventArgs( long _a_SartSample, long _a_EndSample, long _a_CurrenSample )
		{
			_m_SartSample = _a_SartSample;
			_m_EndSample = _a_EndSample;
			_m_CurrenSample = _a_CurrenSample;
		}
    }

	public delegate void AudioProgressEvent ( object Sender, AudioProgressEventArgs Args );

	public abstract class _TALAudioProgressEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<AudioProgressEvent>
	{
		public _TALAudioProgressEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		CallbackDelegateType m_Delegate;
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, long P2, long P3, long P4 );
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		void Dispatch( object P1, long P2, long P3, long P4 )
		{
			// P2, P3 and P4 become SartSample, EndSample and CurrenSample, in that order; P1 is
			// dropped.
			mCallBack( mOwner, new AudioProgressEventArgs( P2, P3, P4 ) );
		}

		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, long P2, long P3, long P4)
		{
			// The handler is recovered from the GCHandle pointer given at registration.
			GCHandle Handler = GCHandle.FromIntPtr( __Instance__ );
			( ( _TALAudioProgressEvent_EventHandler_ )( Handler.Target ) ).Dispatch( P1, P2, P3, P4);
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null && ( aHandle != IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr Instance = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, Instance );
			}
		}
	}

	/// <summary>
	/// Carries only a current sample, with no total or range.
	/// </summary>
	public class DSLoggerProgressEventArgs : EventArgs
	{
		long _m_CurrentSample;
		public long CurrentSample
		{
			get { return _m_CurrentSample; }
		}

		public DSLoggerProgressEventArgs( long _a_CurrentSample )
		{
			_m_CurrentSample = _a_CurrentSample;
		}
	}

	public delegate void DSLoggerProgressEvent ( object Sender, DSLoggerProgressEventArgs Args );

	public abstract class _TALDSLoggerProgressEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<DSLoggerProgressEvent>
	{
		public _TALDSLoggerProgressEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		CallbackDelegateType m_Delegate;
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, long P2 );
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		void Dispatch( object P1, long P2 )
		{
			// Only P2 reaches the args, as CurrentSample.
			mCallBack( mOwner, new DSLoggerProgressEventArgs( P2 ) );
		}

		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, long P2)
		{
			GCHandle Handler = GCHandle.FromIntPtr( __Instance__ );
			( ( _TALDSLoggerProgressEvent_EventHandler_ )( Handler.Target ) ).Dispatch( P1, P2);
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			// Same guard as the other handlers: one registration per stored delegate, and none for
			// a zero handle.
			if( m_Delegate == null && ( aHandle != IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr Instance = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, Instance );
			}
		}
	}
}
