/*
 * Declares the native entry points that get and set Position and Size on a native element, each
 * taking the instance handle first. Object-valued properties cross as IntPtr handles in both
 * directions.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
internal class ExternalMatrixDisplayElement
{
    /// <summary>
    /// SetLastError=true lets Marshal.GetLastWin32Error report the native error after any of these
    /// calls.
    /// </summary>
    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern IntPtr ILMatrixDisplay_o_TILExternalMatrixDisplayElement_o_GetProperty_o_Position( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILExternalMatrixDisplayElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern IntPtr ILMatrixDisplay_o_TILExternalMatrixDisplayElement_o_GetProperty_o_Size( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILExternalMatrixDisplayElement_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value );

}
}
