/*
 * Native entry points that read and write a sized display view's ViewSize, passed as a pointer to
 * a native object, and its Align setting.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{	
	class CustomSizeDisplayView
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLCustomSizeDisplayView_o_GetProperty_o_ViewSize( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLCustomSizeDisplayView_o_SetProperty_o_ViewSize( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// The alignment crosses the boundary as the underlying integer value of the ViewAlign
		/// enumeration.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern ViewAlign SLDataDisplay_o_TSLCustomSizeDisplayView_o_GetProperty_o_Align( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLCustomSizeDisplayView_o_SetProperty_o_Align( IntPtr _Instance, ViewAlign _Value );
	};
}
