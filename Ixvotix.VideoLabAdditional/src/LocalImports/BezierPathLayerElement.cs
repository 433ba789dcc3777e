/*
 * Declares native getters and setters in the package library for the four control points of a
 * Bézier element. Every entry point takes the native instance pointer first, and points cross the
 * boundary as raw IntPtr values rather than managed objects.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class BezierPathLayerElement
	{
		/// <summary>
		/// Point1 comes back as a raw pointer; nothing in the signature tells whether the caller
		/// may keep or free it.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_GetProperty_o_Point1", ExactSpelling = false, SetLastError = true)]
		public extern static IntPtr VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_GetProperty_o_Point1( IntPtr _Instance );

		/// <summary>
		/// Takes the new point as a pointer, so a managed point has to be reduced to its native
		/// pointer before the call.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_SetProperty_o_Point1", ExactSpelling = false, SetLastError = true)]
		public extern static void VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_SetProperty_o_Point1( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Point2 through Point4 follow the same pattern, one getter and one setter per point.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_GetProperty_o_Point2", ExactSpelling = false, SetLastError = true)]
		public extern static IntPtr VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_GetProperty_o_Point2( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_SetProperty_o_Point2", ExactSpelling = false, SetLastError = true)]
		public extern static void VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_SetProperty_o_Point2( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_GetProperty_o_Point3", ExactSpelling = false, SetLastError = true)]
		public extern static IntPtr VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_GetProperty_o_Point3( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_SetProperty_o_Point3", ExactSpelling = false, SetLastError = true)]
		public extern static void VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_SetProperty_o_Point3( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_GetProperty_o_Point4", ExactSpelling = false, SetLastError = true)]
		public extern static IntPtr VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_GetProperty_o_Point4( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_SetProperty_o_Point4", ExactSpelling = false, SetLastError = true)]
		public extern static void VLBasicDrawLayers_o_TVLBezierPathLayerElement_o_SetProperty_o_Point4( IntPtr _Instance, IntPtr _Value );

	}
}
