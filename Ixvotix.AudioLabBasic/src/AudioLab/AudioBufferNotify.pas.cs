/*
 * Bridges native audio-buffer notifications into .NET events. AddReffInt hands the static
 * StaticDispatch callback and a pointer to this handler's GCHandle to RegisterDelegate, which a
 * subclass supplies. On each native call, StaticDispatch wraps the raw buffer in an AudioBuffer
 * and raises mCallBack with mOwner and an AudioBufferNotifyArgs.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab
{
	public class AudioBufferNotifyArgs : EventArgs
	{
		AudioBuffer _m_AData;

		public AudioBuffer Data
		{
			get { return _m_AData; }
		}
		
		public AudioBufferNotifyArgs( AudioBuffer _a_AData )
		{
			_m_AData = _a_AData;
		}
	}
	
	public abstract class _TALAudioBufferNotify_EventHandler_ : _VCLBasicEventHandler_<Ixvotix.AudioLab.AudioBufferNotify>
	{
		/// <summary>
		/// Keeping the delegate in a field keeps it reachable for the garbage collector while
		/// native code may still call it; null means nothing is registered.
		/// </summary>
		private _TALAudioBufferNotify_EventHandler_.CallbackDelegateType m_Delegate;
		
		protected delegate void CallbackDelegateType(/* void* */ IntPtr __Handler__Instance__, /* void* */ IntPtr __Instance__, /* void* */ IntPtr P1, Ixvotix.Imports.IALAudioBuffer P2);
		
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
		
		private void Dispatch(object P1, Ixvotix.AudioLab.AudioBuffer P2)
		{
			mCallBack( mOwner, new Ixvotix.AudioLab.AudioBufferNotifyArgs(P2));
		}
		
		private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.IALAudioBuffer P2)
		{
			Ixvotix.AudioLab.AudioBuffer tempP2 = new Ixvotix.AudioLab.AudioBuffer(P2);
			// __Instance__ is the GCHandle pointer passed as aInstance in AddReffInt, which is how
			// the static callback finds its handler object.
			var HandlerObject = (_TALAudioBufferNotify_EventHandler_)GCHandle.FromIntPtr(__Instance__).Target;
			HandlerObject.Dispatch(P1, tempP2);
		}
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt(System.IntPtr aHandle)
		{
			// Registers at most once: while m_Delegate is set, or when the handle is zero, this
			// does nothing until IntClearDelegate resets the field.
			if ((m_Delegate == null) && (aHandle != IntPtr.Zero))
			{
				m_Delegate = StaticDispatch;
				IntPtr aInstance = (IntPtr)GCHandle;
				RegisterDelegate(aHandle, m_Delegate, aInstance);
			}
		}
		
		public _TALAudioBufferNotify_EventHandler_(/* TObject */ object aOwner) : base(aOwner)
		{
		}

    }
}
