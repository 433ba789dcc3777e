/*
 * Turns native capture-status callbacks into .NET events. Native code calls StaticDispatch with an
 * instance pointer made from the handler's GCHandle. StaticDispatch turns that pointer back into
 * the handler object, and Dispatch wraps the text and code in CaptureStatusEventArgs and passes
 * them to mCallBack with mOwner as the sender. Subclasses supply RegisterDelegate to attach the
 * callback to a particular native object.
 */
using System;

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Both values are set once by the constructor and exposed only through read-only properties,
    /// so the arguments cannot change after the event is raised.
    /// </summary>
    public class CaptureStatusEventArgs : EventArgs
    {
        private string _m_StatusText;
        public string StatusText
        {
            get { return _m_StatusText; }
        }

        private int _m_StatusCode;
        public int StatusCode
        {
            get { return _m_StatusCode; }
        }

        public CaptureStatusEventArgs(string _a_StatusText, int _a_StatusCode)
        {
            _m_StatusText = _a_StatusText;
            _m_StatusCode = _a_StatusCode;
        }
    }

    public abstract class _TVLCaptureStatusEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<CaptureStatusEvent>
    {
        /// <summary>
        /// Keeps a managed reference to the delegate handed to native code, so the garbage
        /// collector does not reclaim it while native code may still call it.
        /// </summary>
        private _TVLCaptureStatusEvent_EventHandler_.CallbackDelegateType m_Delegate;

        protected abstract void RegisterDelegate(IntPtr aVCLHandle, _TVLCaptureStatusEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance);

        protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String P2, Int32 P3);

        public _TVLCaptureStatusEvent_EventHandler_(object aOwner)
            : base(aOwner)
        {
        }

        private void Dispatch(object P1, String P2, Int32 P3)
        {
            mCallBack(mOwner, new CaptureStatusEventArgs(P2, P3));
        }

        /// <summary>
        /// Static, so the function pointer given to native code is tied to no managed instance. The
        /// target comes back through __Instance__, which must convert to a GCHandle of a live
        /// handler; otherwise the cast fails.
        /// </summary>
        private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String P2, Int32 P3)
        {
            ((_TVLCaptureStatusEvent_EventHandler_)(System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target)).Dispatch(P1, P2, P3);
        }

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Registers at most once: while m_Delegate is set, later calls do nothing, and a zero
        /// handle registers nothing. After IntClearDelegate the next call with a nonzero handle
        /// registers again.
        /// </summary>
        protected override void AddReffInt(IntPtr aHandle)
        {
            if (m_Delegate == null)
            {
                if (aHandle != IntPtr.Zero)
                {
                    m_Delegate = new CallbackDelegateType(StaticDispatch);
                    IntPtr Instance = (IntPtr)GCHandle;
                    RegisterDelegate(aHandle, m_Delegate, Instance);
                }
            }
        }
    }
}
