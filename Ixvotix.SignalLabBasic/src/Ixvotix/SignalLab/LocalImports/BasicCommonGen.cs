/*
 * Declares native entry points for the basic generator level, each taking the object's native
 * handle as its first argument. Pins are exchanged as raw pointers, Enabled and PumpPriority as
 * plain values, and ClockSource as the enum. Pump, Start and Stop are argument-free commands on
 * the instance. The nested handler class connects a managed notify callback to the native OnStop
 * property.
 */
namespace Ixvotix.SignalLab.LocalImports
{
    internal class BasicCommonGen
    {
        /// <summary>
        /// SetLastError lets callers read the native error code through Marshal.GetLastWin32Error
        /// after any of these calls.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern System.IntPtr SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_EnablePin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_EnablePin(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern System.IntPtr SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_ClockPin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_ClockPin(System.IntPtr _Instance, System.IntPtr _Value);
        /// <summary>
        /// Uses default bool marshaling, a four-byte Win32 BOOL, since no MarshalAs is given.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern bool SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_Enabled(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern int SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_PumpPriority(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_PumpPriority(System.IntPtr _Instance, int _Value);
        /// <summary>
        /// The enum crosses the boundary as its underlying integer type, so its numeric values must
        /// line up with the native ones.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern ClockSource SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_ClockSource(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_ClockSource(System.IntPtr _Instance, ClockSource _Value);
        /// <summary>
        /// Pump, Start and Stop take only the handle and return nothing, so any outcome has to be
        /// observed through properties or events.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Pump(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Start(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Stop(System.IntPtr _Instance);
        internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
        {
            /// <summary>
            /// These entry points carry no access modifier, so they are private to the nested class
            /// and only its overrides can call them.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
            static extern System.IntPtr SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_OnStop(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
            static extern void SLCommonGen_o_TSLBasicCommonGen_o_ClearProperty_o_OnStop(System.IntPtr _Instance);
            public __t_VCL_OnStop(object aOwner): base(aOwner) {}
            /// <summary>
            /// Installs the callback and its instance pointer on the native OnStop property of the
            /// given handle.
            /// </summary>
            protected override void RegisterDelegate(System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
            {
                SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_OnStop(aVCLHandle, aDelegate, aInstance);
            }

            /// <summary>
            /// Removes the native OnStop callback for the handle.
            /// </summary>
            protected override void ClearDelegate(System.IntPtr aVCLHandle)
            {
                SLCommonGen_o_TSLBasicCommonGen_o_ClearProperty_o_OnStop(aVCLHandle);
            }
        }
    }
}
