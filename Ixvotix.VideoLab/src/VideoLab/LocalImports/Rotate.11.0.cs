/*
 * Declares native entry points for a native rotate filter's rotation offset, output offset, angle
 * and edge smoothing. Every function takes the native instance handle first. The managed Rotate
 * class calls the Angle and SmoothEdge pairs only when it has a handle and nothing is buffered.
 * The two offset pairs exchange pointers, not values.
 */
using System;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class Rotate
	{
		/// <summary>
		/// The offset is passed as a raw pointer to a native object, so the caller must pass a live
		/// native instance handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLRotate_o_TVLRotate_o_GetProperty_o_RotateOffset", SetLastError = true)]
		public extern static IntPtr VLRotate_o_TVLRotate_o_GetProperty_o_RotateOffset(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLRotate_o_TVLRotate_o_SetProperty_o_RotateOffset", SetLastError = true)]
		public extern static void VLRotate_o_TVLRotate_o_SetProperty_o_RotateOffset(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// Same pointer-based exchange as RotateOffset, for the output offset.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLRotate_o_TVLRotate_o_GetProperty_o_OutputOffset", SetLastError = true)]
		public extern static IntPtr VLRotate_o_TVLRotate_o_GetProperty_o_OutputOffset(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLRotate_o_TVLRotate_o_SetProperty_o_OutputOffset", SetLastError = true)]
		public extern static void VLRotate_o_TVLRotate_o_SetProperty_o_OutputOffset(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// The angle crosses the boundary as a 64-bit double in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLRotate_o_TVLRotate_o_GetProperty_o_Angle", SetLastError = true)]
		public extern static double VLRotate_o_TVLRotate_o_GetProperty_o_Angle(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLRotate_o_TVLRotate_o_SetProperty_o_Angle", SetLastError = true)]
		public extern static void VLRotate_o_TVLRotate_o_SetProperty_o_Angle(System.IntPtr _Instance, double _Value);

		/// <summary>
		/// bool is marshaled by default as a 4-byte Win32 BOOL, where any nonzero value reads as
		/// true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLRotate_o_TVLRotate_o_GetProperty_o_SmoothEdge", SetLastError = true)]
		public extern static bool VLRotate_o_TVLRotate_o_GetProperty_o_SmoothEdge(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl",CharSet=System.Runtime.InteropServices.CharSet.None,ExactSpelling=false, EntryPoint = "VLRotate_o_TVLRotate_o_SetProperty_o_SmoothEdge", SetLastError = true)]
		public extern static void VLRotate_o_TVLRotate_o_SetProperty_o_SmoothEdge(System.IntPtr _Instance, bool _Value);
	}
}
