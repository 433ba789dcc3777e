/*
 * Bridges a native meter's value-change callback into managed code, and declares the native entry
 * points for that meter's properties. The abstract handler keeps one delegate that points at
 * StaticDispatch. AddReffInt passes that delegate, plus a pointer made from the handler's GCHandle
 * member, to RegisterDelegate, which the nested OnValueChange class sends to the native setter.
 * When the native side fires, StaticDispatch turns the pointer back into the handler, and Dispatch
 * raises the base callback with a MeterValueChangeEventArgs. IntClearDelegate drops the delegate,
 * so the next AddReffInt registers it again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Vcl;

namespace Ixvotix.AudioLab
{
    public abstract class _TALMeterValueChangeEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<MeterValueChangeEvent>
    {
        /// <summary>
        /// Signature the native side calls back with. StaticDispatch ignores the first pointer. The
        /// second must be the IntPtr form of a GCHandle to this handler, and it is followed by the
        /// event's pointer, int and three doubles.
        /// </summary>
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__
            , IntPtr P1, int P2, double P3, double P4, double P5);
        /// <summary>
        /// Kept in a field so the garbage collector cannot reclaim the delegate while native code
        /// still holds its function pointer. Null means nothing is registered yet.
        /// </summary>
        CallbackDelegateType m_Delegate;
        
        /// <summary>
        /// Each subclass binds this to one event's native setter. aInstance comes back unchanged as
        /// __Instance__ on every callback.
        /// </summary>
        protected abstract void RegisterDelegate(
            IntPtr aVCLHandle,
            CallbackDelegateType aDelegate,
            IntPtr aInstance);

		public _TALMeterValueChangeEvent_EventHandler_(object aOwner) : base(aOwner)
		{
		}

        void Dispatch(
            object P1, int P2, double P3, double P4, double P5)
        {
            // Builds the args from the int and the three doubles in that order, and passes the
            // owner as sender through the base class callback.
            mCallBack(mOwner, new Ixvotix.AudioLab.MeterValueChangeEventArgs(
                
                P2, 
                P3, 
                P4, 
                P5));
        }

        /// <summary>
        /// Static, so the native side holds no object reference. The handler is recovered from the
        /// GCHandle pointer, so that handle must stay allocated while the callback is registered.
        /// </summary>
        static void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__
            , IntPtr P1, int P2, double P3, double P4, double P5)
        {
            ((_TALMeterValueChangeEvent_EventHandler_)GCHandle.FromIntPtr(__Instance__).Target).Dispatch(
                (object)P1, P2, P3, P4, P5);
        }

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        protected override void AddReffInt(IntPtr aHandle)
        {
            // Registers at most once. A second call while m_Delegate is set does nothing. A zero
            // native handle skips registration and leaves m_Delegate null, so a later call can
            // retry.
            if( m_Delegate == null )
                if( aHandle != IntPtr.Zero )
                {
                    m_Delegate = new CallbackDelegateType(StaticDispatch);
                    var LInstance = GCHandle;
                
                    // Turns the handler's GCHandle member into a pointer; StaticDispatch reverses
                    // this with GCHandle.FromIntPtr.
                    IntPtr LDelegatePtr = (IntPtr)LInstance;
                    RegisterDelegate(aHandle, m_Delegate, LDelegatePtr);
                }
        }
    }

}

namespace Ixvotix.AudioLab.LocalImports
{
// AudioLab.CommonMeter.TALCommonMeter.InputPin
    internal class CommonMeter
    {
        // AudioLab.CommonMeter.TALCommonMeter.InputPin
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern IntPtr ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_InputPin(IntPtr _Instance);

        /// <summary>
        /// Pins cross the boundary as raw native handles in both directions, and each call takes
        /// the meter's own handle as _Instance.
        /// </summary>
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);



        // AudioLab.CommonMeter.TALCommonMeter.OutputPins
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern IntPtr ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_OutputPins(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_OutputPins(IntPtr _Instance, IntPtr _Value);



        // AudioLab.CommonMeter.TALCommonMeter.Mode
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern ValueMode ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_Mode(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_Mode(IntPtr _Instance, ValueMode _Value);



        // AudioLab.CommonMeter.TALCommonMeter.CountChannels
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern int ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_CountChannels(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_CountChannels(IntPtr _Instance, int _Value);



        // AudioLab.CommonMeter.TALCommonMeter.SynchronizeType
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern Ixvotix.BasicLab.SynchronizeType ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_SynchronizeType(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_SynchronizeType(IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value);



        // AudioLab.CommonMeter.TALCommonMeter.Period
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern uint ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_Period(IntPtr _Instance);

        /// <summary>
        /// Period is an unsigned 32-bit value on both sides, so a negative number cannot be
        /// expressed here.
        /// </summary>
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_Period(IntPtr _Instance, uint _Value);



        // AudioLab.CommonMeter.TALCommonMeter.ActiveChannels
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern int ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_ActiveChannels(IntPtr _Instance);


        // Events
        internal class __t_VCL_OnValueChange : Ixvotix.AudioLab._TALMeterValueChangeEvent_EventHandler_
        {

		    public __t_VCL_OnValueChange(object aOwner) : base(aOwner)
		    {
		    }
        
            /// <summary>
            /// The delegate is marshaled as a native function pointer, and CallbackInstance is
            /// handed back on each call.
            /// </summary>
            [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
            static extern IntPtr ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_OnValueChange( IntPtr _Instance, Ixvotix.AudioLab._TALMeterValueChangeEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

            [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
            static extern void ALCommonMeter_o_TALCommonMeter_o_ClearProperty_o_OnValueChange( IntPtr _Instance);

            protected override void RegisterDelegate(
                        IntPtr aVCLHandle,
                        Ixvotix.AudioLab._TALMeterValueChangeEvent_EventHandler_.CallbackDelegateType aDelegate,
                        IntPtr aInstance)
            {
                ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_OnValueChange(aVCLHandle, aDelegate, aInstance);

            }

            protected override void ClearDelegate(
                        IntPtr aVCLHandle)
            {
                // Only the native binding is removed here; m_Delegate is reset separately by
                // IntClearDelegate.
                ALCommonMeter_o_TALCommonMeter_o_ClearProperty_o_OnValueChange(aVCLHandle);
            }

        }

    }
}
