/*
 * Declares the native getters and setters for the center color's Point and Color. Point is
 * exchanged as a raw handle to a native sub-object. Color is exchanged as a packed uint that
 * GPCenterColor builds from ARGB bytes and decodes with Imports.GetFromAlphaColorVCL.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.SignalLab.LocalImports
{
	//---------------------------------------------------------------------------
	class GPCenterColor
	{
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Point(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Point(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern uint LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Color(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Color(IntPtr _Instance, uint _Value);

	}
}
