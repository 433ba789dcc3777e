/*
 * Declares the native entry points that read and write a linear gauge rail's position, width,
 * length, visibility and color through the native instance handle. Each property is a get/set
 * pair, and the first argument is always that handle.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591
namespace Ixvotix.InstrumentLab.LocalImports { 
    /// <summary>
    /// Internal so only this assembly can call the raw native functions; the public wrapper classes
    /// use them.
    /// </summary>
    internal class LinearGaugeRail { 
        /// <summary>
        /// SetLastError lets callers read the native error code with Marshal.GetLastWin32Error
        /// after the call; Position, Width and Length travel as pointer-sized integers.
        /// </summary>
        [DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Position" )]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Position( IntPtr _Instance );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Position" )]
		public extern static void ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Width" )]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Width( IntPtr _Instance );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Width" )]
		public extern static void ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Width( IntPtr _Instance, IntPtr _Value );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Length" )]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Length( IntPtr _Instance );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Length" )]
		public extern static void ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Length( IntPtr _Instance, IntPtr _Value );
		/// <summary>
		/// A bool here uses default P/Invoke marshaling, which is the 4-byte Win32 BOOL.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Visible" )]
		public extern static bool ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Visible( IntPtr _Instance );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Visible" )]
		public extern static void ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );
		/// <summary>
		/// Color crosses the boundary as one unsigned 32-bit packed value rather than as a Color
		/// structure.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Color" )]
		public extern static uint ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Color( IntPtr _Instance );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint = "ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Color" )]
		public extern static void ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Color( IntPtr _Instance, uint _Value );
	}
}
#pragma warning restore 1591
