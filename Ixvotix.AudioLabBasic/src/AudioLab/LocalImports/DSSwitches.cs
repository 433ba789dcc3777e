/*
 * P/Invoke table for a native switch list. It covers an indexed Items lookup that returns a
 * handle, Count, getter and setter pairs for LinkRelated and UseCurrent, and ShowDialog. Every
 * entry takes the instance handle first and sets SetLastError, so Marshal.GetLastWin32Error can be
 * read after a call.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class 	DSSwitches
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern IntPtr DSSources_o_TDSSwitches_o_GetProperty_o_Items(IntPtr _Instance, int Index);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool DSSources_o_TDSSwitches_o_GetProperty_o_LinkRelated(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void DSSources_o_TDSSwitches_o_SetProperty_o_LinkRelated(IntPtr _Instance, bool _Value);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool DSSources_o_TDSSwitches_o_GetProperty_o_UseCurrent(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void DSSources_o_TDSSwitches_o_SetProperty_o_UseCurrent(IntPtr _Instance, bool _Value);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern int DSSources_o_TDSSwitches_o_GetProperty_o_Count(IntPtr _Instance);

		/// <summary>
		/// The bool result uses the default P/Invoke marshalling, a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool DSSources_o_TDSSwitches_o_Method_o_ShowDialog(IntPtr _Instance);

	}
}
