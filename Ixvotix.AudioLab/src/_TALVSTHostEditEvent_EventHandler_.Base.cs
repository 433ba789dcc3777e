/*
 * Bridges a native edit callback to a managed handler: AddReffInt registers a static callback once
 * with a pointer to this object's GCHandle, StaticDispatch turns that pointer back into the
 * handler, and Dispatch calls the managed callback and returns its Result through the ref flag.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using Vcl;

namespace Ixvotix.AudioLab
{
    public class VSTHostEditEventArgs : System.EventArgs
    {
        private int _m_AIndex;
        public int Index { get { return _m_AIndex;} }
        private bool _m_AResult;
        public bool Result { get { return _m_AResult;} set { _m_AResult = value;} }
        public VSTHostEditEventArgs( int _a_AIndex, bool _a_AResult ) { _m_AIndex = _a_AIndex; _m_AResult = _a_AResult; }
    }
    public abstract class _TALVSTHostEditEvent_EventHandler_ : _VCLBasicEventHandler_<VSTHostEditEvent>
    {
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Int32 P2, ref bool P3 );
        /// <summary>
        /// Keeping the delegate in a field keeps it reachable while native code holds it; null
        /// means it is not registered.
        /// </summary>
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        /// <summary>
        /// P1 is not forwarded, so handlers see only the index and the result flag, and the Result
        /// they leave becomes the caller's answer.
        /// </summary>
        private void Dispatch( System.Object  P1, Int32 P2, ref bool P3 )
        {
            VSTHostEditEventArgs __Ref2__ = new VSTHostEditEventArgs(P2, P3);
            mCallBack.Invoke((System.Object)mOwner, __Ref2__);
            P3 = __Ref2__.Result;
        }
        private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Int32 P2, ref bool P3)
        {
            ((_TALVSTHostEditEvent_EventHandler_)(GCHandle.FromIntPtr(__Instance__)).Target).Dispatch(P1, P2, ref P3);
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt(IntPtr aHandle)
        {
            // Skips a zero handle and registers only once; after IntClearDelegate the next call
            // registers again.
            if( (m_Delegate == null) && (aHandle != IntPtr.Zero) )
            {
                m_Delegate = new CallbackDelegateType(StaticDispatch);
                IntPtr SELFREF = (IntPtr)GCHandle;
                RegisterDelegate(aHandle, m_Delegate, SELFREF);
            }
        }
        public _TALVSTHostEditEvent_EventHandler_( System.Object aOwner ) : base( aOwner ) {}
    }
} // Ixvotix
