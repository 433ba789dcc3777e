/*
 * Declares P/Invoke entry points that let managed code get and set the InputPin of a native object
 * by handle and pass it a Quaternion3D value. Every declaration names its export explicitly
 * through EntryPoint and asks the runtime to save the native last-error value.
 */
namespace Ixvotix.SignalLab.LocalImports
{
  internal class QuaternionFloatMakeStructureElement
  {
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLQuaternionFloatMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
    public static extern System.IntPtr SLStructure_o_TSLQuaternionFloatMakeStructureElement_o_GetProperty_o_InputPin
    (
      System.IntPtr _Instance
    );
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLQuaternionFloatMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
    public static extern void SLStructure_o_TSLQuaternionFloatMakeStructureElement_o_SetProperty_o_InputPin
    (
      System.IntPtr _Instance ,
      System.IntPtr _Value
    );
    /// <summary>
    /// The Quaternion3D argument is marshalled by value as a structure. The array-only settings
    /// SizeConst and SafeArraySubType do not change how a Struct is passed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLQuaternionFloatMakeStructureElement_o_Method_o_SetValue_o_TQuaternion3D", SetLastError = true)]
    public static extern void SLStructure_o_TSLQuaternionFloatMakeStructureElement_o_Method_o_SetValue_o_TQuaternion3D
    (
      System.IntPtr _Instance ,
      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct, SizeConst = 0, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_VOID)] Ixvotix.SignalLab.Quaternion3D AValue
    );
  }
}
