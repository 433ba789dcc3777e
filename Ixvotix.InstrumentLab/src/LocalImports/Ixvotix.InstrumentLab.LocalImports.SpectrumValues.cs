/*
 * Declares the native entry points for the values collection behind a spectrum display. Items get
 * and set take a uint index and a double, and Count get and set read and write the element count.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
//---------------------------------------------------------------------------
internal class SpectrumValues
{
    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern double ILSpectrumDisplay_o_TILSpectrumValues_o_GetProperty_o_Items( System.IntPtr _Instance, uint AIndex );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumValues_o_SetProperty_o_Items( System.IntPtr _Instance, uint AIndex, double _Value );

    /// <summary>
    /// The managed SpectrumValues.Count buffers writes while there is no handle and uses this pair
    /// only once one exists, whereas Items always calls straight through.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern uint ILSpectrumDisplay_o_TILSpectrumValues_o_GetProperty_o_Count( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumValues_o_SetProperty_o_Count( System.IntPtr _Instance, uint _Value );
}

//---------------------------------------------------------------------------
} // namespace Ixvotix.InstrumentLab.LocalImports
