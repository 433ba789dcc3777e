/*
 * Declares native entry points for a native capture region's mode, width and height. Each function
 * takes the native instance handle as its first argument. The managed CaptureRegion calls the Mode
 * pair directly; Width and Height are exposed here as unsigned 16-bit values.
 */
using System;
using Vcl;
using Ixvotix.BasicLab;
using System.Drawing.Design;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class CaptureRegion
	{
		/// <summary>
		/// The enum is marshaled as its underlying integer type. SetLastError makes the native
		/// error code readable through Marshal.GetLastWin32Error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureRegion_o_GetProperty_o_Mode", SetLastError = true)]
		public extern static Ixvotix.VideoLab.CaptureRegionMode VLScreenCapture_o_TVLCaptureRegion_o_GetProperty_o_Mode(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureRegion_o_SetProperty_o_Mode", SetLastError = true)]
		public extern static void VLScreenCapture_o_TVLCaptureRegion_o_SetProperty_o_Mode(System.IntPtr _Instance, Ixvotix.VideoLab.CaptureRegionMode _Value);

		/// <summary>
		/// UInt16 limits width and height to 0 through 65535, matching the ushort properties on the
		/// managed class.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureRegion_o_GetProperty_o_Width", SetLastError = true)]
		public extern static UInt16 VLScreenCapture_o_TVLCaptureRegion_o_GetProperty_o_Width(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureRegion_o_SetProperty_o_Width", SetLastError = true)]
		public extern static void VLScreenCapture_o_TVLCaptureRegion_o_SetProperty_o_Width(System.IntPtr _Instance, UInt16 _Value);

		/// <summary>
		/// Same pattern as Width: the getter takes the instance handle, and the setter also takes
		/// the new 16-bit value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureRegion_o_GetProperty_o_Height", SetLastError = true)]
		public extern static UInt16 VLScreenCapture_o_TVLCaptureRegion_o_GetProperty_o_Height(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureRegion_o_SetProperty_o_Height", SetLastError = true)]
		public extern static void VLScreenCapture_o_TVLCaptureRegion_o_SetProperty_o_Height(System.IntPtr _Instance, UInt16 _Value);
	}
}
