/*
 * Declares the native entry points used by the spectrum component, each taking the native instance
 * handle and getting or setting one property. Calls go to functions exported by the native
 * package, and SetLastError lets callers read the native error code with Marshal.GetLastWin32Error
 * after a call. The nested __t_VCL_OnFrequencyResult connects the event handler base class to the
 * native set and clear functions for the frequency result callback, so the component's dispatcher
 * can attach and detach delegates per handle.
 */
using System;

namespace Ixvotix.AudioLab.LocalImports
{
    class Spectrum
    {
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern IntPtr ALSpectrum_o_TALSpectrum_o_GetProperty_o_FrequencyOutputPins(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSpectrum_o_TALSpectrum_o_SetProperty_o_FrequencyOutputPins(IntPtr _Instance, IntPtr _Value);
        /// <summary>
        /// The int passed and returned here is what the Order property reads and writes; the
        /// component only calls it with a live handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern int ALSpectrum_o_TALSpectrum_o_GetProperty_o_Order(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSpectrum_o_TALSpectrum_o_SetProperty_o_Order(IntPtr _Instance, int _Value);
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern UInt32 ALSpectrum_o_TALSpectrum_o_GetProperty_o_SamplingWindowStep(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSpectrum_o_TALSpectrum_o_SetProperty_o_SamplingWindowStep(IntPtr _Instance, UInt32 _Value);
        /// <summary>
        /// Enum types are marshalled as their underlying integer values, matching the casts used in
        /// GetEnumsData.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern Ixvotix.BasicLab.FourierNormalization ALSpectrum_o_TALSpectrum_o_GetProperty_o_Normalization(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSpectrum_o_TALSpectrum_o_SetProperty_o_Normalization(IntPtr _Instance, Ixvotix.BasicLab.FourierNormalization _Value);
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern Ixvotix.AudioLab.LdBMode ALSpectrum_o_TALSpectrum_o_GetProperty_o_ModedB(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSpectrum_o_TALSpectrum_o_SetProperty_o_ModedB(IntPtr _Instance, Ixvotix.AudioLab.LdBMode _Value);
        /// <summary>
        /// System.Boolean without a MarshalAs attribute uses the default marshalling for a P/Invoke
        /// return or parameter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern System.Boolean ALSpectrum_o_TALSpectrum_o_GetProperty_o_Synchronize(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSpectrum_o_TALSpectrum_o_SetProperty_o_Synchronize(IntPtr _Instance, System.Boolean _Value);
        public Spectrum()
        {
        }
        /// <summary>
        /// Binds the base handler's register and clear hooks to this component's native callback
        /// slot; the component creates one in _VCL_InitializeDefaults and disposes it on release.
        /// </summary>
        internal class __t_VCL_OnFrequencyResult : _TALFrequencyEvent_EventHandler_
        {
            /// <summary>
            /// aInstancePtr is passed to the native side along with the callback delegate; the
            /// returned pointer is discarded by RegisterDelegate.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
            private static extern IntPtr ALSpectrum_o_TALSpectrum_o_SetProperty_o_OnFrequencyResult( IntPtr aInstance, _TALFrequencyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstancePtr);
            [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
            private static extern void ALSpectrum_o_TALSpectrum_o_ClearProperty_o_OnFrequencyResult(IntPtr _Instance);

            public __t_VCL_OnFrequencyResult( System.Object aOwner )
                : base(aOwner)
            {
            } // __t_VCL_OnFrequencyResult

            /// <summary>
            /// Called by the base class with the handle and callback it has prepared; it only
            /// forwards them to the native setter.
            /// </summary>
            protected override void RegisterDelegate(IntPtr aVCLHandle, _TALFrequencyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
            {
                ALSpectrum_o_TALSpectrum_o_SetProperty_o_OnFrequencyResult( aVCLHandle, aDelegate, aInstance );
            } // RegisterDelegate

            /// <summary>
            /// Removes the native callback for the given handle; the component reaches this through
            /// ClearReff when releasing delegates.
            /// </summary>
            protected override void ClearDelegate(IntPtr aVCLHandle)
            {
                ALSpectrum_o_TALSpectrum_o_ClearProperty_o_OnFrequencyResult(aVCLHandle);
            } // ClearDelegate

        } // __t_VCL_OnFrequencyResult

    } // Spectrum
}
