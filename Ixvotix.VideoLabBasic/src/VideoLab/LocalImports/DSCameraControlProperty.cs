/*
 * Declares the native exports behind one camera control setting. Mode and Value can be read and
 * written, while Modes, RangesSupported, DefaultValue, Delta, Max and Min are only read. Each
 * export is named explicitly by EntryPoint and takes the native instance pointer first, with
 * SetLastError so a Win32 error can be fetched afterwards.
 */
namespace Ixvotix.VideoLab.LocalImports
{
    internal class DSCameraControlProperty
    {
        /// <summary>
        /// The DSAdjustmentMode enum crosses the boundary as its underlying integer type, so its
        /// numeric values must match those used by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Mode", SetLastError = true)]
        public static extern Ixvotix.VideoLab.DSAdjustmentMode VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Mode(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_SetProperty_o_Mode", SetLastError = true)]
        public static extern void VLDSCapture_o_TVLDSCameraControlProperty_o_SetProperty_o_Mode(System.IntPtr _Instance, Ixvotix.VideoLab.DSAdjustmentMode _Value);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Value", SetLastError = true)]
        public static extern int VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Value(System.IntPtr _Instance);

        /// <summary>
        /// Value is passed as a 32-bit int with no range check before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_SetProperty_o_Value", SetLastError = true)]
        public static extern void VLDSCapture_o_TVLDSCameraControlProperty_o_SetProperty_o_Value(System.IntPtr _Instance, int _Value);

        /// <summary>
        /// Modes is returned as a plain int rather than as DSAdjustmentMode.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Modes", SetLastError = true)]
        public static extern int VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Modes(System.IntPtr _Instance);

        /// <summary>
        /// Returned as a one-byte unsigned value, read as false for zero and true otherwise.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_RangesSupported", SetLastError = true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static extern bool VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_RangesSupported(System.IntPtr _Instance);

        /// <summary>
        /// DefaultValue, Delta, Max and Min are plain ints read straight from the native object;
        /// these declarations do no checking of them against each other or against Value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_DefaultValue", SetLastError = true)]
        public static extern int VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_DefaultValue(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Delta", SetLastError = true)]
        public static extern int VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Delta(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Max", SetLastError = true)]
        public static extern int VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Max(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Min", SetLastError = true)]
        public static extern int VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Min(System.IntPtr _Instance);

    }
}
