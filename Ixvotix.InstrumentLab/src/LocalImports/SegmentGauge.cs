/*
 * Declares the native entry points through which the segment gauge wrapper reads and writes its
 * InputPin, Value, Max and Min properties. Each function takes the native instance handle as its
 * first argument, and each setter takes the new value as its second. InputPin crosses as a raw
 * IntPtr and the numeric properties cross as double. SetLastError lets a caller read the native
 * error code with Marshal.GetLastWin32Error straight after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// For Value, Max and Min, the wrapper reaches these setters only when it has a non-zero
    /// Get_Own_Handle() and no temporary storage, and it passes that handle as _Instance.
    /// </summary>
    class SegmentGauge
    {
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_InputPin", SetLastError = true )]
        public static extern IntPtr ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_InputPin( IntPtr _Instance );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_InputPin", SetLastError = true )]
        public static extern void ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_Value", SetLastError = true )]
        public static extern double ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_Value( IntPtr _Instance );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_Value", SetLastError = true )]
        public static extern void ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_Value( IntPtr _Instance, double _Value );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_Max", SetLastError = true )]
        public static extern double ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_Max( IntPtr _Instance );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_Max", SetLastError = true )]
        public static extern void ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_Max( IntPtr _Instance, double _Value );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_Min", SetLastError = true )]
        public static extern double ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_Min( IntPtr _Instance );
        [DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_Min", SetLastError = true )]
        public static extern void ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_Min( IntPtr _Instance, double _Value );
    }
}
