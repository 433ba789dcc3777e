/*
 * Declares the native entry points that get and set a hatch brush's foreground color, background
 * color and style. Each one takes the native instance handle as its first argument.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.SignalLab.LocalImports
{
	//---------------------------------------------------------------------------
	class GPHatch
	{
		/// <summary>
		/// Colors cross the boundary as packed 32-bit values. SetLastError lets
		/// Marshal.GetLastWin32Error be read after each call.
		/// </summary>
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern uint LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_ForegroundColor(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_ForegroundColor(IntPtr _Instance, uint _Value);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern uint LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_BackgroundColor(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_BackgroundColor(IntPtr _Instance, uint _Value);

		/// <summary>
		/// The style is marshaled as the underlying int of the GDI+ HatchStyle enum, so both sides
		/// must agree on its numbering.
		/// </summary>
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern System.Drawing.Drawing2D.HatchStyle LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_Style(IntPtr _Instance);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_Style(IntPtr _Instance, System.Drawing.Drawing2D.HatchStyle _Value);

	}
}
