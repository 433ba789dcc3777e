/*
 * Declares the ValueToColorGBRFunc event, its argument type, and a handler that links the event to
 * a native callback. The handler registers a static callback along with a pointer made from its
 * GCHandle. When called, it recovers itself from that pointer and raises the delegate with mOwner
 * as sender.
 */
using System;
using Vcl;
namespace Ixvotix.PlotLab {
    public delegate void ValueToColorGBRFunc(Object Sender, ValueToColorGBRFuncArgs Args);
    
    /// <summary>
    /// Carries one read-only value, MaxValue, set once in the constructor.
    /// </summary>
    public class ValueToColorGBRFuncArgs
    : System.EventArgs
    {
        private double _m_MaxValue;
        
        public double MaxValue
        {
            get {return _m_MaxValue; }
        }
        
        
        public ValueToColorGBRFuncArgs(double _a_MaxValue) { /* constructor */
            _m_MaxValue = _a_MaxValue;
        }
    }
    
    public abstract class _TValueToColorGBRFunc_EventHandler_
        : _VCLBasicEventHandler_<ValueToColorGBRFunc>
    {
        protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
        
        public _TValueToColorGBRFunc_EventHandler_(Object aOwner): base(aOwner) { }
        
        
        protected delegate void CallbackDelegateType(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, Double P1, Double P2);
        
        /// <summary>
        /// The field reference keeps the delegate alive while native code holds its pointer.
        /// </summary>
        private CallbackDelegateType m_Delegate;
        
        private void Dispatch(Double P1, Double P2)
        {
            // Only P2 is passed on: a call with P1 = 0.5 and P2 = 255.0 gives Args.MaxValue ==
            // 255.0.
            mCallBack(mOwner, new ValueToColorGBRFuncArgs(P2));
        }
        
        private static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, Double P1, Double P2)
        {
            var h = System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__);
            _TValueToColorGBRFunc_EventHandler_ lHandler = (_TValueToColorGBRFunc_EventHandler_) h.Target;
            lHandler.Dispatch(P1, P2);
        }
        
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        
        protected override void AddReffInt(System.IntPtr aHandle)
        {
            // Registers once per stored delegate and only for a non-zero handle.
            if (m_Delegate == null && aHandle != System.IntPtr.Zero) {
                m_Delegate = new CallbackDelegateType(StaticDispatch);
                IntPtr lInstance = (IntPtr)GCHandle;
                RegisterDelegate(aHandle, m_Delegate, lInstance);
            }
            
        }
    }
}
