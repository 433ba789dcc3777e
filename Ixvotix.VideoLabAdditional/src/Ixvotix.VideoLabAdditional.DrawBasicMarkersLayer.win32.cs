/*
 * Declares the native entry points behind DrawBasicMarkersLayer, each taking the native instance
 * handle as its first argument. Pen, Brush and Labels cross as raw handles, Shape as the enum
 * itself, Size as uint and HighlghtColor as int, which the managed property converts with
 * GetVCLColor and GetFromColorVCL. SetLastError makes the marshaller keep the native error code
 * after each call, readable through Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Internal, so only this assembly can call the imports; it shares its name with the public
		/// layer class, which is why callers spell out the LocalImports namespace.
		/// </summary>
		internal class DrawBasicMarkersLayer
		{
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern IntPtr VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_GetProperty_o_Pen(IntPtr _Instance);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern IntPtr VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_GetProperty_o_Brush(IntPtr _Instance);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_SetProperty_o_Brush(IntPtr _Instance, IntPtr _Value);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern IntPtr VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_GetProperty_o_Labels(IntPtr _Instance);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_SetProperty_o_Labels(IntPtr _Instance, IntPtr _Value);
			/// <summary>
			/// The enum is marshalled as its underlying integer, so the managed and native sides
			/// must agree on member values.
			/// </summary>
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern Ixvotix.BasicLab.DisplayMarkerShape VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_GetProperty_o_Shape(IntPtr _Instance);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_SetProperty_o_Shape(IntPtr _Instance, Ixvotix.BasicLab.DisplayMarkerShape _Value);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern uint VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_GetProperty_o_Size(IntPtr _Instance);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_SetProperty_o_Size(IntPtr _Instance, uint _Value);
			/// <summary>
			/// Colour crosses as a plain int in both directions, never as a System.Drawing.Color.
			/// </summary>
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern int VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_GetProperty_o_HighlghtColor(IntPtr _Instance);
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_SetProperty_o_HighlghtColor(IntPtr _Instance, int _Value);
		}
	}
}
