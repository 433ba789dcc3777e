/*
 * Declares P/Invoke entry points for reading and replacing the InputPin of a native object given
 * by handle and for sending it a double-precision value. Each call keeps the native last-error
 * value.
 */
namespace Ixvotix.SignalLab.LocalImports
{
  internal class RealMakeStructureElement
  {
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLRealMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
    public static extern System.IntPtr SLStructure_o_TSLRealMakeStructureElement_o_GetProperty_o_InputPin
    (
      System.IntPtr _Instance
    );
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLRealMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
    public static extern void SLStructure_o_TSLRealMakeStructureElement_o_SetProperty_o_InputPin
    (
      System.IntPtr _Instance ,
      System.IntPtr _Value
    );
    /// <summary>
    /// R8 sends AValue as an 8-byte double, the same size as System.Double, so no narrowing takes
    /// place.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLRealMakeStructureElement_o_Method_o_SetValue_o_Real", SetLastError = true)]
    public static extern void SLStructure_o_TSLRealMakeStructureElement_o_Method_o_SetValue_o_Real
    (
      System.IntPtr _Instance ,
      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.R8)] System.Double AValue
    );
  }
}
