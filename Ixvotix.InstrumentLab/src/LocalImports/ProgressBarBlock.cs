/*
 * Declares native entry points for reading and writing the settings of a progress-bar block
 * object, each called with the native instance handle as its first argument. Size, Gap and
 * EdgeRadius travel as IntPtr values, while Enabled, Monolithic and Monochrome cross as plain
 * bool. Every import sets SetLastError, so the runtime records the thread's last error after each
 * call, readable with Marshal.GetLastWin32Error. The class keeps no state, and all access goes
 * through its static members.
 */
using System;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab.LocalImports
{
	class ProgressBarBlock
	{

		/// <summary>
		/// The constructor does nothing and there are no instance fields, so the static externs can
		/// be used without creating an object.
		/// </summary>
		public ProgressBarBlock()
		{
		}

		/// <summary>
		/// The result is a raw pointer that nothing here interprets or frees, so callers must treat
		/// it as an opaque reference into the native object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Size", SetLastError = true)]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Size(System.IntPtr _Instance);
		/// <summary>
		/// Both arguments are passed through as they are, with no conversion and no checks.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Size", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Size(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Gap", SetLastError = true)]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Gap(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Gap", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Gap(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_EdgeRadius", SetLastError = true)]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_EdgeRadius(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_EdgeRadius", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_EdgeRadius(System.IntPtr _Instance, System.IntPtr _Value);
		/// <summary>
		/// These three flags use default bool marshalling, which for a DllImport means a four-byte
		/// Win32 BOOL rather than a single byte.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Enabled", SetLastError = true)]
		public static extern bool ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Enabled(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Enabled", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Monolithic", SetLastError = true)]
		public static extern bool ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Monolithic(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Monolithic", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Monolithic(System.IntPtr _Instance, bool _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Monochrome", SetLastError = true)]
		public static extern bool ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Monochrome(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Monochrome", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Monochrome(System.IntPtr _Instance, bool _Value);
	}
}
