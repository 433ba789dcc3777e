/*
 * Carries a native process-data callback into a managed ProcessAudioNotify handler. StaticDispatch
 * receives the handler's GCHandle pointer and wraps both native buffers in AudioBuffer objects. It
 * then calls Dispatch, which builds the args, invokes the callback, and copies back the possibly
 * replaced output buffer and the send flag. AddReffInt registers the static callback with the
 * native object once, and IntClearDelegate drops it so that registration can happen again.
 */
namespace Ixvotix.AudioLab
{
	public class ProcessAudioNotifyArgs : System.EventArgs
	{
		public AudioBuffer InBuffer
		{
			get
			{
				return _m_AInBuffer;
			}
		}
		public AudioBuffer OutBuffer
		{
			get
			{
				return _m_AOutBuffer;
			}
			set
			{
				// A handler can swap in a different output buffer; Dispatch reads it back after
				// the callback returns.
				_m_AOutBuffer = value;
			}
		}
		public bool SendOutputData
		{
			get
			{
				return _m_ASendOutputData;
			}
			set
			{
				_m_ASendOutputData = value;
			}
		}
		private AudioBuffer _m_AInBuffer;
		private AudioBuffer _m_AOutBuffer;
		private bool _m_ASendOutputData;
		public ProcessAudioNotifyArgs
				(
					AudioBuffer _a_AInBuffer,
					AudioBuffer _a_AOutBuffer,
					bool _a_ASendOutputData
				) : base()
		{
			this._m_AInBuffer = _a_AInBuffer;
			this._m_AOutBuffer = _a_AOutBuffer;
			this._m_ASendOutputData = _a_ASendOutputData;
		}
	}
	public abstract class _TALProcessAudioNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<ProcessAudioNotify>
	{
		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.IALAudioBuffer P2, Ixvotix.Imports.IALAudioBuffer P3, out System.IntPtr PR3, out bool P_IsUsed_3, ref bool P4);
		/// <summary>
		/// Holding the delegate in a field keeps it reachable while native code holds only a
		/// function pointer to it; otherwise the garbage collector could reclaim it.
		/// </summary>
		private CallbackDelegateType m_Delegate;
		private void Dispatch( object P1, AudioBuffer P2, ref AudioBuffer P3, ref bool P4)
		{
			ProcessAudioNotifyArgs _args_ = new ProcessAudioNotifyArgs( P2, P3, P4 );
			mCallBack( mOwner, _args_ );
			// Copied back so that changes the handler made to the output buffer and the send flag
			// reach the native caller through the ref parameters.
			P3 = _args_.OutBuffer;
			P4 = _args_.SendOutputData;
		}
		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.IALAudioBuffer P2, Ixvotix.Imports.IALAudioBuffer P3, out System.IntPtr PR3, out bool P_IsUsed_3, ref bool P4)
		{
			AudioBuffer _Local_P2 = new AudioBuffer( P2 );
			AudioBuffer _Local_P3 = new AudioBuffer( P3 );
		  ((_TALProcessAudioNotify_EventHandler_)(System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target)).Dispatch( P1, _Local_P2, ref _Local_P3, ref P4);
			// Returns the native instance of whatever output buffer the handler left in place; the
			// used flag is always reported false.
			PR3 = _Local_P3.GetDelphiProxy().GetInstance();
			P_IsUsed_3 = false;
		}
		protected override void IntClearDelegate() {
			m_Delegate = null;
		}
		public _TALProcessAudioNotify_EventHandler_( object aOwner ) : base(aOwner) {}
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);
		protected override void AddReffInt(System.IntPtr aHandle) {
			// Registers only when no delegate is held and the handle is non-zero, so repeated
			// calls do not register twice until IntClearDelegate resets the field.
			if ( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ) )
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				// The handler's own GCHandle becomes the instance pointer that StaticDispatch
				// later turns back into this object.
				System.IntPtr HandlerHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr( GCHandle );
				RegisterDelegate( aHandle, m_Delegate, HandlerHandle );
			}
		}
	}
}
