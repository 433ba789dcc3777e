/*
 * Declares the native get and set entry points for the Pen and Brush of DrawPenBrushXYLayer. Each
 * takes the native instance handle and passes the property object as a raw handle; SetLastError
 * lets callers read the native error code afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		internal class DrawPenBrushXYLayer
		{
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern IntPtr VLBasicDrawLayers_o_TVLDrawPenBrushXYLayer_o_GetProperty_o_Pen(IntPtr _Instance);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawPenBrushXYLayer_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern IntPtr VLBasicDrawLayers_o_TVLDrawPenBrushXYLayer_o_GetProperty_o_Brush(IntPtr _Instance);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawPenBrushXYLayer_o_SetProperty_o_Brush(IntPtr _Instance, IntPtr _Value);
		}
	}
}
