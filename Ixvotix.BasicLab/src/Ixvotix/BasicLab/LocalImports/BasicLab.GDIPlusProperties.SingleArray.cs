/*
 * Declares the native entry points for a float array kept by the native library: read or write an
 * item by index, read the count, clear, append a value, and begin or end an update around a batch
 * of changes. Every call takes the native instance handle first, and the declarations do no
 * checking of their own, so the caller must supply a live handle and an index in range.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
	class GPSingleArray
	{
		/// <summary>
		/// SetLastError lets callers read the native error code with Marshal.GetLastWin32Error
		/// after any of these calls.
		/// </summary>
		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public extern static System.Single LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items(IntPtr _Instance, System.Int32 Index);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items(IntPtr _Instance, System.Int32 Index, System.Single _Value);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public extern static System.Int32 LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count(IntPtr _Instance);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear(IntPtr _Instance);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single(IntPtr _Instance, System.Single AValue);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate(IntPtr _Instance);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate(IntPtr _Instance);
		
	}
}
