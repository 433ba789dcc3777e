/*
 * Binds the native getter and setter for the fish-eye Curvature value. Both take the instance
 * pointer first and carry the value as a 64-bit double, with SetLastError saving the last error
 * after each call.
 */
using Vcl;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Ixvotix.VideoLab;
using Ixvotix;

namespace Ixvotix.VideoLab.LocalImports
{
	class FishEye
	{
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFishEye_o_TVLFishEye_o_GetProperty_o_Curvature", SetLastError=true )] public static extern double VLFishEye_o_TVLFishEye_o_GetProperty_o_Curvature( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFishEye_o_TVLFishEye_o_SetProperty_o_Curvature", SetLastError=true )] public static extern void VLFishEye_o_TVLFishEye_o_SetProperty_o_Curvature( System.IntPtr _Instance, double _Value );
	}
}
