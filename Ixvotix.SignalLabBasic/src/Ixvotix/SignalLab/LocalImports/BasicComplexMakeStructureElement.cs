/*
 * Declares P/Invoke entry points into the native package for reading and replacing the InputPin of
 * a native object, identified by the handle in _Instance. Because SetLastError is set, the runtime
 * saves the native last-error value after each call.
 */
namespace Ixvotix.SignalLab.LocalImports
{
  internal class BasicComplexMakeStructureElement
  {
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
    public static extern System.IntPtr SLStructure_o_TSLBasicComplexMakeStructureElement_o_GetProperty_o_InputPin
    (
      System.IntPtr _Instance
    );
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
    public static extern void SLStructure_o_TSLBasicComplexMakeStructureElement_o_SetProperty_o_InputPin
    (
      System.IntPtr _Instance ,
      System.IntPtr _Value
    );
  }
}
