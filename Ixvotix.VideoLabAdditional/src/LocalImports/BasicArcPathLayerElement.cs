/*
 * Declares the native entry points in the package library that read and write an arc element's
 * start and sweep angles as floats. Each takes the native instance pointer first.
 * BasicArcPathLayerElement calls them only with a nonzero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class BasicArcPathLayerElement
	{
		/// <summary>
		/// SetLastError lets callers read the native error code through Marshal.GetLastWin32Error
		/// right after the call.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_GetProperty_o_StartAngle", ExactSpelling = false, SetLastError = true)]
		public extern static float VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_GetProperty_o_StartAngle( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_SetProperty_o_StartAngle", ExactSpelling = false, SetLastError = true)]
		public extern static void VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_SetProperty_o_StartAngle( IntPtr _Instance, float _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_GetProperty_o_SweepAngle", ExactSpelling = false, SetLastError = true)]
		public extern static float VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_GetProperty_o_SweepAngle( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_SetProperty_o_SweepAngle", ExactSpelling = false, SetLastError = true)]
		public extern static void VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_SetProperty_o_SweepAngle( IntPtr _Instance, float _Value );

	}
}
