/*
 * Declares the native entry points for a spectrum display instance. Each property has a getter
 * that takes the instance handle and a setter that takes the handle and the new value. All of them
 * come from one native library with SetLastError enabled, so the error code of a failing call can
 * be read with Marshal.GetLastWin32Error. The managed SpectrumDisplay wrapper calls the ExcludeDC,
 * Mirror, RefreshInterval and Values entries only once it has a non-zero own handle, and until
 * then it buffers the three scalar properties itself.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
//---------------------------------------------------------------------------
internal class SpectrumDisplay
{
    /// <summary>
    /// Object-valued properties such as InputPin, Bars, Elements and Values pass as raw IntPtr
    /// values in both directions, with no marshalling of the object behind them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_InputPin( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_Bars( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_Bars( System.IntPtr _Instance, System.IntPtr _Value );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_Elements( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_Elements( System.IntPtr _Instance, System.IntPtr _Value );

    /// <summary>
    /// The managed wrapper passes this result straight into the SpectrumValues constructor, so the
    /// returned pointer becomes the own handle of that values wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_Values( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_Values( System.IntPtr _Instance, System.IntPtr _Value );

    /// <summary>
    /// A bool return or parameter uses the default P/Invoke marshalling, which is a four-byte Win32
    /// BOOL and not a one-byte value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern bool ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_ExcludeDC( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_ExcludeDC( System.IntPtr _Instance, bool _Value );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern bool ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_Mirror( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_Mirror( System.IntPtr _Instance, bool _Value );

    /// <summary>
    /// RefreshInterval passes as an unsigned 32-bit value. The managed default used when no
    /// instance exists is 100.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern uint ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_RefreshInterval( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_RefreshInterval( System.IntPtr _Instance, uint _Value );
}

//---------------------------------------------------------------------------
} // namespace Ixvotix.InstrumentLab.LocalImports
