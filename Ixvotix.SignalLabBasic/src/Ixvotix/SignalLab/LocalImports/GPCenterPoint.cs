/*
 * Declares the native entry points that read and write the AutoCenter flag of the instance given
 * by its handle. The bool crosses as the default four-byte Win32 BOOL.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.SignalLab.LocalImports
{
	//---------------------------------------------------------------------------
	class GPCenterPoint
	{
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern bool LPGDIPlusProperties_o_TLPGPCenterPoint_o_GetProperty_o_AutoCenter(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPCenterPoint_o_SetProperty_o_AutoCenter(IntPtr _Instance, bool _Value);

	}
}
