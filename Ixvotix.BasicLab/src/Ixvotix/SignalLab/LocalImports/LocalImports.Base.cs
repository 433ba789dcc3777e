/*
 * Declares the native entry points for a float array object kept by the native library: indexed
 * item access, the count, clearing, appending one value, and a BeginUpdate/EndUpdate pair. Each
 * takes the native instance handle as its first argument.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	class GPSingleArray
	{
		/// <summary>
		/// SetLastError = true lets a caller read the native error code with
		/// Marshal.GetLastWin32Error straight after any of these calls.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern float LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items(IntPtr _Instance, int Index);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items(IntPtr _Instance, int Index, float _Value);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern int LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count(IntPtr _Instance);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear(IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single(IntPtr _Instance, float AValue);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate(IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate(IntPtr _Instance);
	}
}
