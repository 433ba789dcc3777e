/*
 * Declares the native getters and setters for a pen-and-brush layer's pen, brush and anti-alias
 * flag, each taking the native instance handle first. DrawPenBrushShapeLayer.AntiAlias uses the
 * AntiAlias pair once a handle exists and its temporary storage is empty.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;

namespace Ixvotix.VisionLab.LocalImports
{
	static class DrawPenBrushShapeLayer
	{
		/// <summary>
		/// SetLastError is set so that Marshal.GetLastWin32Error can report the native error code
		/// after a call.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_GetProperty_o_Pen", SetLastError=true)]
		public static extern IntPtr VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_GetProperty_o_Pen(IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_SetProperty_o_Pen", SetLastError=true)]
		public static extern void VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// The brush, like the pen, is exchanged as a raw handle rather than a managed object.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_GetProperty_o_Brush", SetLastError=true)]
		public static extern IntPtr VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_GetProperty_o_Brush(IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_SetProperty_o_Brush", SetLastError=true)]
		public static extern void VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_SetProperty_o_Brush(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// With no MarshalAs attribute, the bool return uses the default interop marshaling as a
		/// 4-byte value.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_GetProperty_o_AntiAlias", SetLastError=true)]
		public static extern bool VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_GetProperty_o_AntiAlias(IntPtr _Instance);

		/// <summary>
		/// The bool argument is marshaled the same way as the getter's return, as a 4-byte value.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_SetProperty_o_AntiAlias", SetLastError=true)]
		public static extern void VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_SetProperty_o_AntiAlias(IntPtr _Instance, bool _Value);
	}
}
