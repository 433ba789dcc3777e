/*
 * Declares the native entry points behind the matrix display wrappers, each taking the native
 * instance handle as its first argument. Getters and setters come in pairs, except DisplayPixels,
 * which has only a getter. Properties holding objects (pins, Segmnts, Layers) cross as IntPtr
 * handles, while counts, positions and colors cross as UInt32. The pixel accessors add a column
 * and a row index as signed int.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
internal class MatrixDisplay
{
    /// <summary>
    /// The returned IntPtr is a native object handle, not a managed reference; the wrapper must
    /// turn it into an object itself.
    /// </summary>
    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern IntPtr ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_RowInputPin( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_RowInputPin( IntPtr _Instance, IntPtr _Value );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern IntPtr ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_ColInputPin( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_ColInputPin( IntPtr _Instance, IntPtr _Value );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern IntPtr ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_InputPins( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_InputPins( IntPtr _Instance, IntPtr _Value );

    /// <summary>
    /// Segmnts is spelled as in the native export name, which must match exactly for the binding to
    /// resolve.
    /// </summary>
    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern IntPtr ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Segmnts( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Segmnts( IntPtr _Instance, IntPtr _Value );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern IntPtr ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Layers( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Layers( IntPtr _Instance, IntPtr _Value );

    /// <summary>
    /// Rows and Cols are UInt32, so a negative int passed to the setters must be cast and arrives
    /// as a large unsigned value, for example -1 becomes 4294967295.
    /// </summary>
    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern UInt32 ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Rows( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Rows( IntPtr _Instance, UInt32 _Value );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern UInt32 ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Cols( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Cols( IntPtr _Instance, UInt32 _Value );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern UInt32 ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Row( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Row( IntPtr _Instance, UInt32 _Value );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern UInt32 ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Col( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Col( IntPtr _Instance, UInt32 _Value );

    /// <summary>
    /// The color travels as a raw UInt32 with no conversion to System.Drawing.Color at this level.
    /// </summary>
    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern UInt32 ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Color( IntPtr _Instance );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Color( IntPtr _Instance, UInt32 _Value );

    /// <summary>
    /// The index order is column first, then row, the reverse of the usual row-major reading;
    /// swapping them addresses a different cell unless the matrix is square and symmetric.
    /// </summary>
    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern UInt32 ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_DisplayPixels( IntPtr _Instance, int ACol, int ARow );

    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern UInt32 ILMatrixDisplay_o_TILMatrixDisplay_o_GetProperty_o_Pixels( IntPtr _Instance, int ACol, int ARow );

    /// <summary>
    /// Same ACol, ARow order as the getter, with the UInt32 value last.
    /// </summary>
    [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true )]
    static public extern void ILMatrixDisplay_o_TILMatrixDisplay_o_SetProperty_o_Pixels( IntPtr _Instance, int ACol, int ARow, UInt32 _Value );

}
}
