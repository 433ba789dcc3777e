/*
 * Imports the native getters and setters for a marker position's X and Y coordinates; each takes
 * the position object's handle and passes doubles by value.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class DisplayMarkerPosition
	{

// static class methods

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarkerPosition_o_GetProperty_o_X", SetLastError = true )]
		public static extern double SLDataDisplay_o_TSLDisplayMarkerPosition_o_GetProperty_o_X ( IntPtr _Instance );

		/// <summary>
		/// The managed X setter calls this only when a handle exists and no buffer is pending.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarkerPosition_o_SetProperty_o_X", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLDisplayMarkerPosition_o_SetProperty_o_X ( IntPtr _Instance, double _Value );

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarkerPosition_o_GetProperty_o_Y", SetLastError = true )]
		public static extern double SLDataDisplay_o_TSLDisplayMarkerPosition_o_GetProperty_o_Y ( IntPtr _Instance );

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarkerPosition_o_SetProperty_o_Y", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLDisplayMarkerPosition_o_SetProperty_o_Y ( IntPtr _Instance, double _Value );
	}
}
