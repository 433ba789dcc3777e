/*
 * Declares P/Invoke entry points into the native package that read and replace a native object's
 * InputPin and send it a Point3D value. The native object is always named by the handle passed as
 * _Instance, and the last-error value is kept after each call.
 */
namespace Ixvotix.SignalLab.LocalImports
{
  internal class Point3DFloatMakeStructureElement
  {
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLPoint3DFloatMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
    public static extern System.IntPtr SLStructure_o_TSLPoint3DFloatMakeStructureElement_o_GetProperty_o_InputPin
    (
      System.IntPtr _Instance
    );
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLPoint3DFloatMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
    public static extern void SLStructure_o_TSLPoint3DFloatMakeStructureElement_o_SetProperty_o_InputPin
    (
      System.IntPtr _Instance ,
      System.IntPtr _Value
    );
    /// <summary>
    /// The Point3D argument crosses by value as a structure. SizeConst and SafeArraySubType only
    /// apply to array marshalling kinds, so they have no effect with Struct.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLPoint3DFloatMakeStructureElement_o_Method_o_SetValue_o_TPoint3D", SetLastError = true)]
    public static extern void SLStructure_o_TSLPoint3DFloatMakeStructureElement_o_Method_o_SetValue_o_TPoint3D
    (
      System.IntPtr _Instance ,
      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct, SizeConst = 0, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_VOID)] Ixvotix.SignalLab.Point3D AValue
    );
  }
}
