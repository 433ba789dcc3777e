/*
 * Declares the native entry points for the angular gauge through platform invoke, one getter and
 * one setter per property. Each takes the native instance handle as its first argument. Sub-object
 * properties travel as IntPtr values and Color as a packed uint. SetLastError = true on every
 * declaration lets a caller read the native error code with Marshal.GetLastWin32Error right after
 * a call.
 */
using System;

namespace Ixvotix.InstrumentLab.LocalImports
{
  /// <summary>
  /// Holds only static extern members. It shares the managed gauge's simple name but sits in the
  /// LocalImports namespace, which is why the wrapper qualifies calls as
  /// LocalImports.BasicAngularGauge.
  /// </summary>
  internal class BasicAngularGauge
  {

    /// <summary>
    /// Returns a native pointer for the border sub-object of the instance handle passed in.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Border", SetLastError = true)]
    public static extern System.IntPtr ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Border(System.IntPtr _Instance);

    /// <summary>
    /// Hands a native border pointer to the instance; both IntPtr arguments are passed through as
    /// raw pointer-sized values.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Border", SetLastError = true)]
    public static extern void ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Border(System.IntPtr _Instance, System.IntPtr _Value);

    /// <summary>
    /// Caption getter, returning a pointer in the same form as the border pair.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Caption", SetLastError = true)]
    public static extern System.IntPtr ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Caption(System.IntPtr _Instance);

    /// <summary>
    /// Caption setter, taking the instance handle and a caption pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Caption", SetLastError = true)]
    public static extern void ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Caption(System.IntPtr _Instance, System.IntPtr _Value);

    /// <summary>
    /// Glass getter and setter follow the same pointer-in, pointer-out shape.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Glass", SetLastError = true)]
    public static extern System.IntPtr ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Glass(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Glass", SetLastError = true)]
    public static extern void ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Glass(System.IntPtr _Instance, System.IntPtr _Value);

    /// <summary>
    /// Scale getter, returning the native scale pointer for the instance.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Scale", SetLastError = true)]
    public static extern System.IntPtr ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Scale(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Scale", SetLastError = true)]
    public static extern void ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Scale(System.IntPtr _Instance, System.IntPtr _Value);

    /// <summary>
    /// Ranges getter, returning the native pointer for the ranges area.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Ranges", SetLastError = true)]
    public static extern System.IntPtr ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Ranges(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Ranges", SetLastError = true)]
    public static extern void ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Ranges(System.IntPtr _Instance, System.IntPtr _Value);

    /// <summary>
    /// Hand getter, returning the native pointer for the gauge hand.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Hand", SetLastError = true)]
    public static extern System.IntPtr ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Hand(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Hand", SetLastError = true)]
    public static extern void ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Hand(System.IntPtr _Instance, System.IntPtr _Value);

    /// <summary>
    /// Center getter, returning the native pointer for the center settings.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Center", SetLastError = true)]
    public static extern System.IntPtr ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Center(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Center", SetLastError = true)]
    public static extern void ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Center(System.IntPtr _Instance, System.IntPtr _Value);

    /// <summary>
    /// Elements getter, returning the native pointer for the element collection.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Elements", SetLastError = true)]
    public static extern System.IntPtr ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Elements(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Elements", SetLastError = true)]
    public static extern void ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Elements(System.IntPtr _Instance, System.IntPtr _Value);

    /// <summary>
    /// Returns the color as a packed uint; the wrapper's Color getter converts it with
    /// Vcl.Imports.GetFromAlphaColorVCL rather than splitting the bytes itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Color", SetLastError = true)]
    public static extern uint ILAngularGauge_o_TILBasicAngularGauge_o_GetProperty_o_Color(System.IntPtr _Instance);

    /// <summary>
    /// Takes the value packed by the wrapper's Color setter, with alpha in the top byte and blue in
    /// the low byte. For example, opaque LightGray (211, 211, 211) arrives as 0xFFD3D3D3.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Color", SetLastError = true)]
    public static extern void ILAngularGauge_o_TILBasicAngularGauge_o_SetProperty_o_Color(System.IntPtr _Instance, uint _Value);

  }
}
