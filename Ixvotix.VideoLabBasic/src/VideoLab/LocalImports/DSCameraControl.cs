/*
 * Declares the native entry points for a camera control object. There is a getter and a setter for
 * each of Pan, Tilt, Roll, Zoom, Exposure, Iris and Focus, plus a getter for Available. Every call
 * takes the native instance handle as its first argument. The getters and setters for the settings
 * move a raw pointer-sized value with no conversion, so callers decide how that value is read;
 * only Available is converted, to a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// The class has no access modifier, so it is internal and these imports can be reached only
    /// from within this assembly.
    /// </summary>
    class DSCameraControl
    {
		/// <summary>
		/// SetLastError makes the runtime save the native error code after the call, so
		/// Marshal.GetLastWin32Error can read it afterwards.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Pan", SetLastError=true)]
		public static extern IntPtr VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Pan( IntPtr _Instance );
		/// <summary>
		/// The setters return nothing. _Value is handed over as it is, and nothing here checks
		/// whether the call took effect.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Pan", SetLastError=true)]
		public static extern void VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Pan( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Tilt", SetLastError=true)]
		public static extern IntPtr VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Tilt( IntPtr _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Tilt", SetLastError=true)]
		public static extern void VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Tilt( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Roll", SetLastError=true)]
		public static extern IntPtr VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Roll( IntPtr _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Roll", SetLastError=true)]
		public static extern void VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Roll( IntPtr _Instance, IntPtr _Value );
		/// <summary>
		/// Each setting's pair differs from the others only in its entry point name. Adding a
		/// setting therefore means adding both imports, with EntryPoint strings that match the
		/// native exports.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Zoom", SetLastError=true)]
		public static extern IntPtr VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Zoom( IntPtr _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Zoom", SetLastError=true)]
		public static extern void VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Zoom( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Exposure", SetLastError=true)]
		public static extern IntPtr VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Exposure( IntPtr _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Exposure", SetLastError=true)]
		public static extern void VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Exposure( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Iris", SetLastError=true)]
		public static extern IntPtr VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Iris( IntPtr _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Iris", SetLastError=true)]
		public static extern void VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Iris( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Focus", SetLastError=true)]
		public static extern IntPtr VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Focus( IntPtr _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Focus", SetLastError=true)]
		public static extern void VLDSCapture_o_TVLDSCameraControl_o_SetProperty_o_Focus( IntPtr _Instance, IntPtr _Value );
		/// <summary>
		/// Unlike the settings above, this result is marshalled as a one-byte bool, so the native
		/// byte is read as true or false rather than as a pointer-sized value.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Available", SetLastError=true)]
		[return:MarshalAs(UnmanagedType.I1)]
		public static extern bool VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Available( IntPtr _Instance );
	}
}
