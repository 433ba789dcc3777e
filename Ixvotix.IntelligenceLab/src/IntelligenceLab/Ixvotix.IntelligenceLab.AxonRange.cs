/*
 * Turns a native range notification into a managed callback that may change the range. The native
 * side calls StaticDispatch with a GCHandle pointer, which is cast back to this handler. Dispatch
 * wraps the two doubles in AxonRangeNotifyArgs, runs mCallBack with the owner, then writes
 * MinValue and MaxValue back through the ref parameters. AddReffInt registers the thunk once a
 * handle exists.
 */
namespace Ixvotix.IntelligenceLab
{
    using System;
    using System.Runtime.InteropServices;

    public abstract class _TILAxonRangeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<AxonRangeNotify>
    {
        protected abstract void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TILAxonRangeNotify_EventHandler_ ( Object aOwner ) : base ( aOwner ) {}
        
        void Dispatch( object P1, ref double P2, ref double P3 )
        {
            var Args = new AxonRangeNotifyArgs( P2, P3 );
            mCallBack( mOwner, Args );
            P2 = Args.MinValue;
            P3 = Args.MaxValue;
        }
        
        
        protected delegate void CallbackDelegateType ( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref double P2, ref double P3 );
        
        /// <summary>
        /// Held in a field so the delegate handed to native code stays reachable, and is not
        /// collected, while it is registered.
        /// </summary>
        private CallbackDelegateType m_Delegate;
        
        static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref double P2, ref double P3 ) { ((_TILAxonRangeNotify_EventHandler_)((GCHandle)__Instance__).Target).Dispatch( P1, ref P2, ref P3 ); }

        protected override void IntClearDelegate() { m_Delegate = null; }

        protected override void AddReffInt( IntPtr aHandle )
        {
            // Registers only when no delegate exists yet; after IntClearDelegate sets the field to
            // null, the next call with a non-zero handle registers again.
            if ( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                m_Delegate = new CallbackDelegateType ( StaticDispatch );
                IntPtr Temp = (IntPtr)GCHandle;
                RegisterDelegate ( aHandle, m_Delegate, Temp );
            }
        }
    }
  }
