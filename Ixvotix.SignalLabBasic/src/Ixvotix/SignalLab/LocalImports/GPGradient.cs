/*
 * Declares the native getters and setters for the gradient's Path, Colors, CenterColor and
 * GammaCorrection, each keyed by the native instance handle.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.SignalLab.LocalImports
{
	//---------------------------------------------------------------------------
	class GPGradient
	{
		/// <summary>
		/// Child objects are exchanged as raw native handles, not managed objects. GPGradient
		/// itself calls only the GammaCorrection pair.
		/// </summary>
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Path(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Path(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Colors(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Colors(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_CenterColor(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_CenterColor(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// The flag crosses as the default P/Invoke bool, a four-byte Win32 BOOL, so the native
		/// side must use a matching 32-bit boolean.
		/// </summary>
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern bool LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_GammaCorrection(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_GammaCorrection(IntPtr _Instance, bool _Value);

	}
}
