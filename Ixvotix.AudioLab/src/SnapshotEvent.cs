/*
 * Carries snapshot notifications from native code to managed subscribers. Once a handle is known,
 * AddReffInt registers a static callback with the native side, passing this handler's GCHandle as
 * the instance pointer. StaticDispatch turns that pointer back into the handler, wraps the native
 * buffer interface in an AudioBuffer, and raises mCallBack with the owner and a SnapshotEventArgs.
 */
using System;
using System.Drawing.Design;
//---------------------------------------------------------------------------
using Vcl;
using Ixvotix.AudioLab.LocalImports;
//---------------------------------------------------------------------------
namespace Ixvotix.AudioLab
{
	public class SnapshotEventArgs : EventArgs
    {
        private AudioBuffer _m_Buffer;
        public AudioBuffer Buffer { get{ return _m_Buffer; } }

        public SnapshotEventArgs ( AudioBuffer _a_Buffer ) 
        { 
            _m_Buffer = _a_Buffer; 
        }
    }

    public abstract class _TALSnapshotEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.AudioLab.SnapshotEvent >
    { 
        public _TALSnapshotEvent_EventHandler_( object aOwner ) : base( aOwner ) {  }

        protected delegate void CallbackDelegateType( 
        IntPtr __Handler__Instance__, IntPtr __Instance__,  IntPtr P1,  Ixvotix.Imports.IALAudioBuffer P2 );

        /// <summary>
        /// Holding the delegate in a field keeps it from being garbage-collected while native code
        /// still holds its function pointer.
        /// </summary>
        private CallbackDelegateType m_Delegate;

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        private void Dispatch( object P1,  AudioBuffer P2 )
        { 
            // The sender passed on is mOwner; P1 is not forwarded.
            mCallBack( mOwner, new SnapshotEventArgs ( P2 ) );
        }

        static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, 
        IntPtr P1, Ixvotix.Imports.IALAudioBuffer P2 )
        {
            // A new AudioBuffer wrapper is made for every callback.
            AudioBuffer Local_P2 = new AudioBuffer( P2 );

            ( ( _TALSnapshotEvent_EventHandler_ ) ( System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target ) ).Dispatch( P1, Local_P2 );
        }

        /// <summary>
        /// Once this is cleared, the next AddReffInt with a non-zero handle registers a fresh
        /// delegate.
        /// </summary>
        override protected void IntClearDelegate()
        {
            m_Delegate = null;
        }

        protected override void AddReffInt( System.IntPtr aHandle )
        {
            // Registers at most once until the delegate is cleared, and never with a zero handle.
            if(( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
            {
                m_Delegate = new CallbackDelegateType ( StaticDispatch );
                RegisterDelegate( aHandle, m_Delegate, (IntPtr) GCHandle );
            }
        }
    }
}
