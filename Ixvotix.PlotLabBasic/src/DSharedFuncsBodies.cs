/*
 * Routes native callbacks into .NET event delegates. Each handler keeps a callback delegate in a
 * field. In AddReffInt it passes that delegate to the subclass's RegisterDelegate, together with a
 * pointer made from the handler's GCHandle. On a callback, StaticDispatch turns that pointer back
 * into the handler, and the handler's Dispatch raises the stored delegate with mOwner as sender.
 * IntClearDelegate drops the delegate so that the next AddReffInt registers again.
 */
using System;
using Vcl;
namespace Ixvotix.PlotLab {
    public class GetValueAtFuncArgs
    : System.EventArgs
    {
        private int _m_Y;
        
        public int Y
        {
            get {return _m_Y; }
        }
        
        
        public GetValueAtFuncArgs(int _a_Y) { /* constructor */
            _m_Y = _a_Y;
        }
    }
    
    public abstract class _TSLGetValueAtFunc_EventHandler_
        : _VCLBasicEventHandler_<GetValueAtFunc>
    {
        protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
        
        public _TSLGetValueAtFunc_EventHandler_(Object aOwner): base(aOwner) { }
        
        
        protected delegate void CallbackDelegateType(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, Int32 P1, Int32 P2);
        
        /// <summary>
        /// Kept in a field so the delegate stays referenced while native code holds a pointer to
        /// it.
        /// </summary>
        private CallbackDelegateType m_Delegate;
        
        private void Dispatch(Int32 P1, Int32 P2)
        {
            // Only P2 reaches the handler: a call with P1 = 3 and P2 = 7 gives Args.Y == 7.
            mCallBack(mOwner, new GetValueAtFuncArgs(P2));
        }
        
        private static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, Int32 P1, Int32 P2)
        {
            // The pointer must be the GCHandle value passed at registration, or the cast below
            // fails.
            var h = System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__);
            _TSLGetValueAtFunc_EventHandler_ lHandler = (_TSLGetValueAtFunc_EventHandler_) h.Target;
            lHandler.Dispatch(P1, P2);
        }
        
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        
        protected override void AddReffInt(System.IntPtr aHandle)
        {
            // Registers only once per stored delegate and never for a zero handle; repeat calls do
            // nothing until IntClearDelegate runs.
            if (m_Delegate == null && aHandle != System.IntPtr.Zero) {
                m_Delegate = new CallbackDelegateType(StaticDispatch);
                IntPtr lInstance = (IntPtr)GCHandle;
                RegisterDelegate(aHandle, m_Delegate, lInstance);
            }
            
        }
    }
    
    public abstract class _TSLLevelFunc_EventHandler_
        : _VCLBasicEventHandler_<LevelFunc>
    {
        protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
        
        public _TSLLevelFunc_EventHandler_(Object aOwner): base(aOwner) { }
        
        
        protected delegate void CallbackDelegateType(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__);
        
        private CallbackDelegateType m_Delegate;
        
        private void Dispatch()
        {
            // The native callback carries no values, so listeners get a fresh, empty EventArgs.
            mCallBack(mOwner, new System.EventArgs());
        }
        
        private static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__)
        {
            var h = System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__);
            _TSLLevelFunc_EventHandler_ lHandler = (_TSLLevelFunc_EventHandler_) h.Target;
            lHandler.Dispatch();
        }
        
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        
        protected override void AddReffInt(System.IntPtr aHandle)
        {
            if (m_Delegate == null && aHandle != System.IntPtr.Zero) {
                m_Delegate = new CallbackDelegateType(StaticDispatch);
                IntPtr lInstance = (IntPtr)GCHandle;
                RegisterDelegate(aHandle, m_Delegate, lInstance);
            }
            
        }
    }
}
