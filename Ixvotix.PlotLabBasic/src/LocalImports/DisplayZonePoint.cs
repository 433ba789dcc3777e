/*
 * Declares the native getters and setters for a zone point's X and Y, each taking the native
 * instance handle and passing coordinates as doubles. The DisplayZonePoint setters use them only
 * when there is a handle and no temporary storage. Its getters use them whenever a handle exists
 * and storage holds no assigned value. SetLastError lets callers read the native error code
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class DisplayZonePoint
	{
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayItems_o_TSLDisplayZonePoint_o_GetProperty_o_X", SetLastError=true)]
		public static extern double SLDisplayItems_o_TSLDisplayZonePoint_o_GetProperty_o_X(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayItems_o_TSLDisplayZonePoint_o_SetProperty_o_X", SetLastError=true)]
		public static extern void SLDisplayItems_o_TSLDisplayZonePoint_o_SetProperty_o_X(IntPtr _Instance, double _Value);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayItems_o_TSLDisplayZonePoint_o_GetProperty_o_Y", SetLastError=true)]
		public static extern double SLDisplayItems_o_TSLDisplayZonePoint_o_GetProperty_o_Y(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayItems_o_TSLDisplayZonePoint_o_SetProperty_o_Y", SetLastError=true)]
		public static extern void SLDisplayItems_o_TSLDisplayZonePoint_o_SetProperty_o_Y(IntPtr _Instance, double _Value);

	}
}
