/*
 * Declares the P/Invoke entry point that passes a Complex value to the SetValue method of the
 * native object whose handle arrives as _Instance. The value is passed by value as a structure.
 */
namespace Ixvotix.SignalLab.LocalImports
{
  internal class ComplexFloatMakeStructureElement
  {
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLComplexFloatMakeStructureElement_o_Method_o_SetValue_o_TComplex", SetLastError = true)]
    public static extern void SLStructure_o_TSLComplexFloatMakeStructureElement_o_Method_o_SetValue_o_TComplex
    (
      System.IntPtr _Instance ,
      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct, SizeConst = 0, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_VOID)] Ixvotix.SignalLab.Complex AValue
    );
  }
}
