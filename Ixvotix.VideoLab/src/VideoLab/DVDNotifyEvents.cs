/*
 * Carries native DVD notifications into managed events. Each abstract handler base turns a native
 * callback into a call on its managed delegate, with an EventArgs object built from the callback
 * values. AddReffInt, given a non-zero native handle, creates a delegate for StaticDispatch and
 * passes it to the derived class's RegisterDelegate, together with the handler's GCHandle as an
 * IntPtr. When the native side calls back, StaticDispatch resolves that pointer to the handler
 * object, and Dispatch invokes mCallBack with mOwner as sender. IntClearDelegate drops the
 * delegate so that a later AddReffInt registers again.
 */
using System;
using System.Runtime.InteropServices;

// Written from their callers (DVDPlayer, DVDSubPicture and their LocalImports): the DVD notification
// event arguments and event handler bases that _VideoTypes.cs does not hold, in its style.
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Turns native domain-change callbacks into DVDDomainChangeNotify calls that carry a
	/// DVDDomainChangeNotifyArgs.
	/// </summary>
	public abstract class _TVLDVDDomainChangeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDDomainChangeNotify>
	{
		/// <summary>
		/// Implemented by the concrete handler to hand the callback delegate and the instance
		/// pointer to the native instance identified by aVCLHandle; only AddReffInt calls it here.
		/// </summary>
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;

		public _TVLDVDDomainChangeNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		/// <summary>
		/// Wraps the domain value in the argument object; the sender given to mCallBack is the
		/// base's mOwner, not P1.
		/// </summary>
		private void Dispatch(System.Object P1, DVDDomain P2)
		{
			mCallBack( mOwner,
				new DVDDomainChangeNotifyArgs( P2 ) ) ;
		}

		/// <summary>
		/// Entry point the native side calls through the registered delegate. Because it is static,
		/// the handler is recovered from __Instance__, which is the IntPtr form of the GCHandle
		/// handed over in AddReffInt.
		/// </summary>
		static void StaticDispatch(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, DVDDomain P2)
		{
			// FromIntPtr rebuilds the handle, and Target is cast to this handler type before
			// Dispatch runs on it.
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDDomainChangeNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1, P2 );
		}

		/// <summary>
		/// Clearing the delegate lets the next AddReffInt create and register a fresh one.
		/// </summary>
		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		/// <summary>
		/// Registers at most once per delegate: while m_Delegate is set, repeated calls do nothing.
		/// A zero handle leaves m_Delegate null, so registration waits for a later call with a real
		/// handle.
		/// </summary>
		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					// Keeping the delegate in m_Delegate keeps it reachable for as long as native
					// code may invoke it; a delegate referenced only from native code could be
					// collected.
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					// The base's GCHandle member, converted to IntPtr, is the value StaticDispatch
					// later turns back into this object.
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		/// <summary>
		/// Native callback signature: handler instance, the GCHandle pointer, a sender pointer and
		/// the domain value.
		/// </summary>
		protected delegate void CallbackDelegateType(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, DVDDomain P2) ;

		private CallbackDelegateType m_Delegate ;
	}

	/// <summary>
	/// Event data for playback-stop notifications, holding the DVDPBStopped reason from the native
	/// callback.
	/// </summary>
	public class DVDPlayStoppedNotifyArgs : EventArgs
	{
		private DVDPBStopped _m_Reason ;
		public DVDPBStopped Reason{ get{ return _m_Reason ; }}

		public DVDPlayStoppedNotifyArgs(DVDPBStopped _a_Reason)
		{
			_m_Reason = _a_Reason ;
		}
	}

	/// <summary>
	/// Same registration and dispatch path as the domain-change handler, but it carries a
	/// DVDPBStopped reason.
	/// </summary>
	public abstract class _TVLDVDPlayStoppedNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDPlayStoppedNotify>
	{
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;

		public _TVLDVDPlayStoppedNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		private void Dispatch(System.Object P1, DVDPBStopped P2)
		{
			mCallBack( mOwner,
				new DVDPlayStoppedNotifyArgs( P2 ) ) ;
		}

		static void StaticDispatch(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, DVDPBStopped P2)
		{
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDPlayStoppedNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1, P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		protected delegate void CallbackDelegateType(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, DVDPBStopped P2) ;

		private CallbackDelegateType m_Delegate ;
	}

	/// <summary>
	/// Event data holding the options object that the handler builds from the raw integer the
	/// native callback delivers.
	/// </summary>
	public class DVDOptionsChangeNotifyArgs : EventArgs
	{
		private DVDAvailableOptions _m_Options ;
		public DVDAvailableOptions Options{ get{ return _m_Options ; }}

		public DVDOptionsChangeNotifyArgs(DVDAvailableOptions _a_Options)
		{
			_m_Options = _a_Options ;
		}
	}

	/// <summary>
	/// Same path as the other handlers, except that the native value arrives as a plain int.
	/// </summary>
	public abstract class _TVLDVDOptionsChangeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDOptionsChangeNotify>
	{
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;

		public _TVLDVDOptionsChangeNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		private void Dispatch(System.Object P1, int P2)
		{
			// The int is wrapped in a new DVDAvailableOptions before it is placed in the event
			// data.
			mCallBack( mOwner,
				new DVDOptionsChangeNotifyArgs( new DVDAvailableOptions( P2 ) ) ) ;
		}

		static void StaticDispatch(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, int P2)
		{
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDOptionsChangeNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1, P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		protected delegate void CallbackDelegateType(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, int P2) ;

		private CallbackDelegateType m_Delegate ;
	}

	/// <summary>
	/// Event data holding the DVDError value from the native error callback.
	/// </summary>
	public class DVDErrorNotifyArgs : EventArgs
	{
		private DVDError _m_Error ;
		public DVDError Error{ get{ return _m_Error ; }}

		public DVDErrorNotifyArgs(DVDError _a_Error)
		{
			_m_Error = _a_Error ;
		}
	}

	/// <summary>
	/// Handler base for error notifications; registration and dispatch follow the same steps as the
	/// other handlers.
	/// </summary>
	public abstract class _TVLDVDErrorNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDErrorNotify>
	{
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;

		public _TVLDVDErrorNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		private void Dispatch(System.Object P1, DVDError P2)
		{
			mCallBack( mOwner,
				new DVDErrorNotifyArgs( P2 ) ) ;
		}

		static void StaticDispatch(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, DVDError P2)
		{
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDErrorNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1, P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		protected delegate void CallbackDelegateType(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, DVDError P2) ;

		private CallbackDelegateType m_Delegate ;
	}

	/// <summary>
	/// Event data holding the DVDWarning value from the native warning callback.
	/// </summary>
	public class DVDWarningNotifyArgs : EventArgs
	{
		private DVDWarning _m_Warning ;
		public DVDWarning Warning{ get{ return _m_Warning ; }}

		public DVDWarningNotifyArgs(DVDWarning _a_Warning)
		{
			_m_Warning = _a_Warning ;
		}
	}

	/// <summary>
	/// Handler base for warning notifications, built the same way as the error handler.
	/// </summary>
	public abstract class _TVLDVDWarningNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDWarningNotify>
	{
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;

		public _TVLDVDWarningNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		private void Dispatch(System.Object P1, DVDWarning P2)
		{
			mCallBack( mOwner,
				new DVDWarningNotifyArgs( P2 ) ) ;
		}

		static void StaticDispatch(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, DVDWarning P2)
		{
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDWarningNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1, P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		protected delegate void CallbackDelegateType(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, DVDWarning P2) ;

		private CallbackDelegateType m_Delegate ;
	}

	/// <summary>
	/// Event data for subpicture changes: a stream number and an enabled flag, both set once in the
	/// constructor.
	/// </summary>
	public class DVDSubPictureChangeNotifyArgs : EventArgs
	{
		private int _m_Stream ;
		public int Stream{ get{ return _m_Stream ; }}

		private bool _m_Enabled ;
		public bool Enabled{ get{ return _m_Enabled ; }}

		public DVDSubPictureChangeNotifyArgs(int _a_Stream, bool _a_Enabled)
		{
			_m_Stream = _a_Stream ;
			_m_Enabled = _a_Enabled ;
		}
	}

	/// <summary>
	/// Unlike the other handlers here, its callback carries two values after the sender pointer: P2
	/// becomes Stream and P3 becomes Enabled.
	/// </summary>
	public abstract class _TVLDVDSubPictureChangeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DVDSubPictureChangeNotify>
	{
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance) ;

		public _TVLDVDSubPictureChangeNotify_EventHandler_(object aOwner): base(aOwner)
		{
		}

		private void Dispatch(System.Object P1, int P2, bool P3)
		{
			mCallBack( mOwner,
				new DVDSubPictureChangeNotifyArgs( P2, P3 ) ) ;
		}

		static void StaticDispatch(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, int P2, bool P3)
		{
			GCHandle _Handle = GCHandle.FromIntPtr( __Instance__ ) ;
			(( _TVLDVDSubPictureChangeNotify_EventHandler_ )_Handle.Target).Dispatch( (object)P1, P2, P3 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null ;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ) ;
					IntPtr _Instance = (IntPtr)GCHandle ;
					RegisterDelegate( aHandle, m_Delegate, _Instance ) ;
				}
		}

		protected delegate void CallbackDelegateType(
			IntPtr __Handler__Instance__,
			IntPtr __Instance__, IntPtr P1, int P2, bool P3) ;

		private CallbackDelegateType m_Delegate ;
	}

}
