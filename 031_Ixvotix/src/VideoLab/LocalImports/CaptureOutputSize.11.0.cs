using System;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.BasicLab_Types;
using Ixvotix.BasicLab_Types.Channels;
using Ixvotix.BasicLab.Types.Convert;
using Ixvotix.Constants.Math;
using Ixvotix.Constants.Time.Convert;
using Ixvotix.VideoLab.Basic_Types;
using Ixvotix.AudioLab_Types;
using Ixvotix.VideoLab.Basic_Enums;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class CaptureOutputSize
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureOutputSize_o_GetProperty_o_Mode", SetLastError = true)]
		public extern static Ixvotix.VideoLab.CaptureSizeMode VLScreenCapture_o_TVLCaptureOutputSize_o_GetProperty_o_Mode(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLScreenCapture_o_TVLCaptureOutputSize_o_SetProperty_o_Mode", SetLastError = true)]
		public extern static void VLScreenCapture_o_TVLCaptureOutputSize_o_SetProperty_o_Mode(System.IntPtr _Instance, Ixvotix.VideoLab.CaptureSizeMode _Value);
	}
}
