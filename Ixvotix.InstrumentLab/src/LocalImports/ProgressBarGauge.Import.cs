/*
 * Declares the native entry points behind the gauge's sub-objects and its Kind setting, all keyed
 * by the native instance handle passed as the first argument. Blocks, EdgeRadius, Colors and
 * Background are exchanged as IntPtr references to native sub-objects. Kind crosses as the managed
 * ProgressBarGaugeKind enum, so the enum's numbers are what native code sees. The managed
 * ProgressBarGauge Kind getter and setter call the Kind pair once a handle exists, and every
 * import sets SetLastError.
 */
using System;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab.LocalImports
{
	partial class ProgressBarGauge
	{
		/// <summary>
		/// Returns a pointer to the native blocks sub-object, and nothing here frees it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_Blocks", SetLastError = true)]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_Blocks(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_Blocks", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_Blocks(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_EdgeRadius", SetLastError = true)]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_EdgeRadius(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_EdgeRadius", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_EdgeRadius(System.IntPtr _Instance, System.IntPtr _Value);
		/// <summary>
		/// Colors uses the same raw-pointer exchange as the other sub-objects.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_Colors", SetLastError = true)]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_Colors(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_Colors", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_Colors(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_Background", SetLastError = true)]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_Background(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_Background", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_Background(System.IntPtr _Instance, System.IntPtr _Value);
		/// <summary>
		/// The enum is marshalled as its underlying integer type, so an unnamed numeric value
		/// passes through in either direction unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_Kind", SetLastError = true)]
		public static extern Ixvotix.InstrumentLab.ProgressBarGaugeKind ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_Kind(System.IntPtr _Instance);
		/// <summary>
		/// The managed Kind setter calls this only after it finds a non-zero handle and no
		/// temporary storage. Values that were buffered earlier reach this call by way of
		/// VCL_PopulateFromStorage.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_Kind", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_Kind(System.IntPtr _Instance, Ixvotix.InstrumentLab.ProgressBarGaugeKind _Value);
	}
}
