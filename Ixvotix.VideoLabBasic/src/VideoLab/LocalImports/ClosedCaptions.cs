/*
 * Declares the native entry points in VSVideoLabBasicPkgDXE8.bpl used for a closed-captions
 * object. These are getters and setters for two boolean properties, plus a nested event bridge
 * that hands a managed callback to the native OnRawData event and clears it again. Every call
 * takes the native instance pointer as its first argument and sets SetLastError, so
 * Marshal.GetLastWin32Error can be read after the call.
 */
namespace Ixvotix.VideoLab.LocalImports
{
    internal class ClosedCaptions
    {
        /// <summary>
        /// The return is marshaled as a one-byte value, which is read as false for zero and true
        /// otherwise.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLClosedCaptions_o_GetProperty_o_Enabled", SetLastError = true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool VLDSCapture_o_TVLClosedCaptions_o_GetProperty_o_Enabled(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLClosedCaptions_o_SetProperty_o_Enabled", SetLastError = true)]
        public static extern void VLDSCapture_o_TVLClosedCaptions_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);

        /// <summary>
        /// Apply uses the same one-byte return marshaling as Enabled.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLClosedCaptions_o_GetProperty_o_Apply", SetLastError = true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool VLDSCapture_o_TVLClosedCaptions_o_GetProperty_o_Apply(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLClosedCaptions_o_SetProperty_o_Apply", SetLastError = true)]
        public static extern void VLDSCapture_o_TVLClosedCaptions_o_SetProperty_o_Apply(System.IntPtr _Instance, bool _Value);

        /// <summary>
        /// Plugs the native OnRawData event into the shared text-caption handler base. The
        /// overrides below forward the delegate and instance pointer they are given to the native
        /// set and clear exports.
        /// </summary>
        internal class __t_VCL_OnRawData : Ixvotix.BasicLab._TSLTextCaptionEvent_EventHandler_
        {
            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLClosedCaptions_o_SetProperty_o_OnRawData", SetLastError = true)]
            private static extern System.IntPtr VLDSCapture_o_TVLClosedCaptions_o_SetProperty_o_OnRawData(System.IntPtr _Instance, Ixvotix.BasicLab._TSLTextCaptionEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLClosedCaptions_o_ClearProperty_o_OnRawData", SetLastError = true)]
            private static extern void VLDSCapture_o_TVLClosedCaptions_o_ClearProperty_o_OnRawData(System.IntPtr _Instance);

            public __t_VCL_OnRawData(System.Object aOwner) : base(aOwner)
            {
            }

            /// <summary>
            /// Passes the delegate and the instance pointer straight through; the pointer returned
            /// by the native setter is not used.
            /// </summary>
            protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLTextCaptionEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
            {
                VLDSCapture_o_TVLClosedCaptions_o_SetProperty_o_OnRawData(aVCLHandle, aDelegate, aInstance);
            }

            /// <summary>
            /// Removes the native event assignment for the given handle.
            /// </summary>
            protected override void ClearDelegate(System.IntPtr aVCLHandle)
            {
                VLDSCapture_o_TVLClosedCaptions_o_ClearProperty_o_OnRawData(aVCLHandle);
            }

        }

    }
}
