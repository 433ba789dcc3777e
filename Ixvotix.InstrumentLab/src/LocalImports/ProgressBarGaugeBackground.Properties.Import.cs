/*
 * Declares native getters and setters for the background's Color and BlockColor, each taking the
 * native instance handle first and exchanging the color as a packed 32-bit uint. The managed
 * ProgressBarGaugeBackground packs a System.Drawing.Color into that uint before setting it. After
 * getting, it turns the uint back into a Color through GetFromAlphaColorVCL.
 */
using System;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab.LocalImports
{
	class ProgressBarGaugeBackground
	{
		/// <summary>
		/// The constructor is empty, and the class carries no instance state.
		/// </summary>
		public ProgressBarGaugeBackground()
		{
		}

		/// <summary>
		/// Returns the packed color as an unsigned integer, with no conversion on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGaugeBackground_o_GetProperty_o_Color", SetLastError = true)]
		public static extern uint ILProgressBar_o_TILProgressBarGaugeBackground_o_GetProperty_o_Color(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGaugeBackground_o_SetProperty_o_Color", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarGaugeBackground_o_SetProperty_o_Color(System.IntPtr _Instance, uint _Value);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGaugeBackground_o_GetProperty_o_BlockColor", SetLastError = true)]
		public static extern uint ILProgressBar_o_TILProgressBarGaugeBackground_o_GetProperty_o_BlockColor(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILProgressBar_o_TILProgressBarGaugeBackground_o_SetProperty_o_BlockColor", SetLastError = true)]
		public static extern void ILProgressBar_o_TILProgressBarGaugeBackground_o_SetProperty_o_BlockColor(System.IntPtr _Instance, uint _Value);
	}
}
