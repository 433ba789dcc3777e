/*
 * Declares the native functions that read and write the properties of an angular hand, one getter
 * and one setter per property. Each takes the native instance pointer as its first argument. Seven
 * properties pass through as IntPtr, Visible as bool and Color as uint, so callers get raw
 * pointer-sized values or plain numbers and must wrap them themselves. No EntryPoint is given, so
 * each function is looked up in the native package by its method name. SetLastError makes the
 * runtime save the native error code after every call, where Marshal.GetLastWin32Error can read
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// Holds only static extern declarations and no state. It is internal, so only code in this
/// assembly can call them. A bool return or argument uses the default P/Invoke marshaling, a
/// four-byte Win32 BOOL, so any nonzero native value reads as true. Color travels as a 32-bit
/// unsigned integer whose meaning is left to the caller. The getter and setter of a property are
/// resolved separately, so a wrong name in either one shows up only as a missing entry point when
/// that function is first called.
/// </summary>
internal class AngularHand
{
// ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Length
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern IntPtr ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Length(IntPtr _Instance);
// ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Length
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Length( IntPtr _Instance, IntPtr _Value );

// ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_TailLength
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern IntPtr ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_TailLength(IntPtr _Instance);
// ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_TailLength
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_TailLength( IntPtr _Instance, IntPtr _Value );

// ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_TipWidth
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern IntPtr ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_TipWidth(IntPtr _Instance);
// ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_TipWidth
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_TipWidth( IntPtr _Instance, IntPtr _Value );

// ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_TailIndentSize
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern IntPtr ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_TailIndentSize(IntPtr _Instance);
// ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_TailIndentSize
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_TailIndentSize( IntPtr _Instance, IntPtr _Value );

// ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_TailWidth
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern IntPtr ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_TailWidth(IntPtr _Instance);
// ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_TailWidth
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_TailWidth( IntPtr _Instance, IntPtr _Value );

// ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Shadow
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern IntPtr ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Shadow(IntPtr _Instance);
// ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Shadow
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Shadow( IntPtr _Instance, IntPtr _Value );

// ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Animation
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern IntPtr ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Animation(IntPtr _Instance);
// ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Animation
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Animation( IntPtr _Instance, IntPtr _Value );

// ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Visible
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern bool ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Visible(IntPtr _Instance);
// ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Visible
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );

// ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Color
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern uint ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Color(IntPtr _Instance);
// ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Color
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Color( IntPtr _Instance, uint _Value );

};
} // Ixvotix.InstrumentLab.LocalImports
