/*
 * Declares P/Invoke entry points into the native instrument package for scale precision, gauge
 * scale ticks and scale reversal. Each class groups static extern getter and setter pairs for one
 * native class. Every call takes the native object pointer as its first argument, so the caller
 * must already hold that handle. The classes keep no state of their own. Because SetLastError is
 * set, a caller can read the native error code through Marshal.GetLastWin32Error straight after a
 * call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports {

    /// <summary>
    /// NumberDigits crosses as an unsigned 32-bit integer, so a negative digit count cannot be
    /// passed. FixedPrecision uses default Boolean marshaling, which is a 4-byte Win32 BOOL.
    /// </summary>
    internal class ScalePrecision
    {
        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_NumberDigits", SetLastError = true)]
        public static extern UInt32 ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_NumberDigits( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_NumberDigits", SetLastError = true)]
        public static extern void ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_NumberDigits( IntPtr _Instance, UInt32 _Value );

        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_FixedPrecision", SetLastError = true)]
        public static extern Boolean ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_FixedPrecision( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_FixedPrecision", SetLastError = true)]
        public static extern void ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_FixedPrecision( IntPtr _Instance, Boolean _Value );
    }
    /// <summary>
    /// Precision is exchanged as a raw pointer to a native object, not as a managed wrapper, so the
    /// garbage collector does not track what it refers to.
    /// </summary>
    internal class BasicScale
    {
        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILBasicScale_o_GetProperty_o_Precision", SetLastError = true)]
        public static extern IntPtr ILAnalogInstrument_o_TILBasicScale_o_GetProperty_o_Precision( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILBasicScale_o_SetProperty_o_Precision", SetLastError = true)]
        public static extern void ILAnalogInstrument_o_TILBasicScale_o_SetProperty_o_Precision( IntPtr _Instance, IntPtr _Value );
    }
    /// <summary>
    /// MajorTicks and MinorTicks are likewise exchanged as raw native pointers, with one getter and
    /// one setter for each property, and the pointer is passed through unchanged.
    /// </summary>
    internal class BasicGaugeScale
    {
        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILBasicGaugeScale_o_GetProperty_o_MajorTicks", SetLastError = true)]
        public static extern IntPtr ILAnalogInstrument_o_TILBasicGaugeScale_o_GetProperty_o_MajorTicks( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILBasicGaugeScale_o_SetProperty_o_MajorTicks", SetLastError = true)]
        public static extern void ILAnalogInstrument_o_TILBasicGaugeScale_o_SetProperty_o_MajorTicks( IntPtr _Instance, IntPtr _Value );

        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILBasicGaugeScale_o_GetProperty_o_MinorTicks", SetLastError = true)]
        public static extern IntPtr ILAnalogInstrument_o_TILBasicGaugeScale_o_GetProperty_o_MinorTicks( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILBasicGaugeScale_o_SetProperty_o_MinorTicks", SetLastError = true)]
        public static extern void ILAnalogInstrument_o_TILBasicGaugeScale_o_SetProperty_o_MinorTicks( IntPtr _Instance, IntPtr _Value );
    }
    /// <summary>
    /// Reversed is a single Boolean flag, read and written directly on the native instance passed
    /// in.
    /// </summary>
    internal class ReversibleGaugeScale
    {
        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILReversibleGaugeScale_o_GetProperty_o_Reversed", SetLastError = true)]
        public static extern Boolean ILAnalogInstrument_o_TILReversibleGaugeScale_o_GetProperty_o_Reversed( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILReversibleGaugeScale_o_SetProperty_o_Reversed", SetLastError = true)]
        public static extern void ILAnalogInstrument_o_TILReversibleGaugeScale_o_SetProperty_o_Reversed( IntPtr _Instance, Boolean _Value );
    }
}
