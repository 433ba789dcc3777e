/*
 * Declares the native entry points behind LevelDetectLedElement. Each property has a getter taking
 * the instance handle and a setter taking the handle and the new value. Mode is marshalled as its
 * enum's underlying integer, Level as a double, Color as a 32-bit unsigned value, and Position and
 * Size as raw pointers. SetLastError is set on every import, so Marshal.GetLastWin32Error reports
 * the native error after a call. The class has no access modifier, so it is internal to its
 * assembly.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;


namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// LevelDetectLedElement PInvoke methods
    /// </summary>
    class LevelDetectLedElement
    {
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Position", SetLastError=true) ]
        public static extern IntPtr ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Position( IntPtr _Instance);
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Position", SetLastError=true) ]
        public static extern void ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value);
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Size", SetLastError=true) ]
        public static extern IntPtr ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Size( IntPtr _Instance);
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Size", SetLastError=true) ]
        public static extern void ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value);
        /// <summary>
        /// LevelDetectLedElement's Mode accessors call this pair only when a handle exists; the
        /// setter is also skipped while values are pending in storage.
        /// </summary>
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Mode", SetLastError=true) ]
        public static extern Ixvotix.BasicLab.LevelDetectMode ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Mode( IntPtr _Instance);
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Mode", SetLastError=true) ]
        public static extern void ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Mode( IntPtr _Instance, Ixvotix.BasicLab.LevelDetectMode _Value);
        /// <summary>
        /// Used like the Mode pair: the Level getter reads natively only when storage holds no
        /// assigned value and a handle exists.
        /// </summary>
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Level", SetLastError=true) ]
        public static extern double ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Level( IntPtr _Instance);
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Level", SetLastError=true) ]
        public static extern void ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Level( IntPtr _Instance, Double _Value);
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Color", SetLastError=true) ]
        public static extern UInt32 ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Color( IntPtr _Instance);
        [ DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Color", SetLastError=true) ]
        public static extern void ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Color( IntPtr _Instance, UInt32 _Value);
    }

}
