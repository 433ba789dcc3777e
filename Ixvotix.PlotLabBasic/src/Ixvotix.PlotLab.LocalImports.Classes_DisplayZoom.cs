/*
 * Declares the native entry points that DisplayZoom calls for its zoom settings and its read-only
 * zoom state. Each function takes the native object's handle as its first argument, and each
 * setter takes the new value as its second. SelectionColor crosses the boundary as a 32-bit
 * integer, which DisplayZoom converts with Vcl.Imports helpers. Mode is passed as the
 * DisplayZoomMode enum itself.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.PlotLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Internal to the assembly. It holds only static extern declarations: one get function per
		/// property and, for writable settings, one set function.
		/// </summary>
		class DisplayZoom
		{
			/// <summary>
			/// SetLastError = true lets a caller read the native error code with
			/// Marshal.GetLastWin32Error right after the call.
			/// </summary>
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Boolean SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_MouseZoom( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern void SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_MouseZoom( System.IntPtr _Instance, System.Boolean _Value );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Boolean SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_KeyboardZoom( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern void SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_KeyboardZoom( System.IntPtr _Instance, System.Boolean _Value );
			/// <summary>
			/// The color is exchanged as Int32, not Color. DisplayZoom converts it with
			/// Vcl.Imports.GetVCLColor and GetFromColorVCL.
			/// </summary>
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Int32 SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_SelectionColor( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern void SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_SelectionColor( System.IntPtr _Instance, System.Int32 _Value );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Boolean SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_HoldWhileZooming( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern void SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_HoldWhileZooming( System.IntPtr _Instance, System.Boolean _Value );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Boolean SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_HoldOnZoom( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern void SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_HoldOnZoom( System.IntPtr _Instance, System.Boolean _Value );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Boolean SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_HoldOnPan( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern void SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_HoldOnPan( System.IntPtr _Instance, System.Boolean _Value );
			/// <summary>
			/// The enum is marshaled as its underlying integer type, so its numeric values must
			/// match those the native side uses.
			/// </summary>
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern Ixvotix.PlotLab.DisplayZoomMode SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_Mode( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern void SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_Mode( System.IntPtr _Instance, Ixvotix.PlotLab.DisplayZoomMode _Value );
			/// <summary>
			/// The four bound getters and IsZoomed have no setter counterpart, and DisplayZoom
			/// exposes them as read-only properties.
			/// </summary>
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Double SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_YMax( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Double SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_YMin( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Double SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_XMax( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Double SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_XMin( System.IntPtr _Instance );
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
			public static extern System.Boolean SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_IsZoomed( System.IntPtr _Instance );
		}
	}
}
