/*
 * Declares the native getters and setters for a segment gauge element's Position and Size. Both
 * values cross as raw IntPtr values keyed by the element's instance handle. SetLastError lets a
 * caller fetch the native error code with Marshal.GetLastWin32Error immediately after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// No access modifier is given, so this holder of static externs is internal to the assembly.
    /// </summary>
    class SegmentGaugeElement
    {
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGaugeElement_o_GetProperty_o_Position", SetLastError = true )]
        public static extern IntPtr ILSegmentGauge_o_TILSegmentGaugeElement_o_GetProperty_o_Position( IntPtr _Instance );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGaugeElement_o_SetProperty_o_Position", SetLastError = true )]
        public static extern void ILSegmentGauge_o_TILSegmentGaugeElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGaugeElement_o_GetProperty_o_Size", SetLastError = true )]
        public static extern IntPtr ILSegmentGauge_o_TILSegmentGaugeElement_o_GetProperty_o_Size( IntPtr _Instance );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGaugeElement_o_SetProperty_o_Size", SetLastError = true )]
        public static extern void ILSegmentGauge_o_TILSegmentGaugeElement_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value );
    }
}
