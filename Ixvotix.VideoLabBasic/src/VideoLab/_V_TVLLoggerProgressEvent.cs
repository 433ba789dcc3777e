/*
 * Turns a native callback that reports a 64-bit frame number into the managed LoggerProgressEvent.
 * AddReffInt registers StaticDispatch with a native handle and passes this handler's GCHandle as
 * the instance pointer. Each callback maps that pointer back to the handler, and the handler's
 * Dispatch calls the event with the owner as sender.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab
{
	public class LoggerProgressEventArgs : System.EventArgs
	{
		long	_m_CurrentFrame;
		public long CurrentFrame
		{
			get { return _m_CurrentFrame; }
		}

		public LoggerProgressEventArgs( long _a_CurrentFrame )
		{
			_m_CurrentFrame = _a_CurrentFrame;
		}
	}

	public delegate void LoggerProgressEvent( object Sender, LoggerProgressEventArgs Args);

	public abstract class _TVLLoggerProgressEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<LoggerProgressEvent>
	{
		protected delegate void CallbackDelegateType(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, Int64 P2);

    	protected abstract void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);

		/// <summary>
		/// Held in a field so the delegate given to native code stays reachable while it is
		/// registered; null means nothing is registered yet.
		/// </summary>
		CallbackDelegateType	m_Delegate;

		public _TVLLoggerProgressEvent_EventHandler_(Object aOwner) : base(aOwner)
		{
		}

		void Dispatch( Object P1, Int64 P2 )
		{
			mCallBack( mOwner, new LoggerProgressEventArgs( P2 ));
		}

		static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, Int64 P2 )
		{
 			((_TVLLoggerProgressEvent_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target))
				.Dispatch( P1, P2 );
		}
		
		/// <summary>
		/// Clearing the field lets the next AddReffInt with a nonzero handle register again.
		/// </summary>
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
    		if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
	 			m_Delegate = StaticDispatch;
				System.IntPtr _Instance = ((System.IntPtr)GCHandle);
				RegisterDelegate( aHandle, m_Delegate, _Instance );
			}
		}
	}
}
