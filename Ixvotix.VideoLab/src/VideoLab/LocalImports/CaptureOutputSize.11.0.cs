/*
 * Declares native entry points that read and write the capture size mode of a native object, given
 * its instance handle. The managed CaptureOutputSize calls them only when its handle is nonzero
 * and nothing is buffered.
 */
using System;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class CaptureOutputSize
	{
		/// <summary>
		/// SetLastError makes the native error code available through Marshal.GetLastWin32Error
		/// after each call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureOutputSize_o_GetProperty_o_Mode", SetLastError = true)]
		public extern static Ixvotix.VideoLab.CaptureSizeMode VLScreenCapture_o_TVLCaptureOutputSize_o_GetProperty_o_Mode(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureOutputSize_o_SetProperty_o_Mode", SetLastError = true)]
		public extern static void VLScreenCapture_o_TVLCaptureOutputSize_o_SetProperty_o_Mode(System.IntPtr _Instance, Ixvotix.VideoLab.CaptureSizeMode _Value);
	}
}
