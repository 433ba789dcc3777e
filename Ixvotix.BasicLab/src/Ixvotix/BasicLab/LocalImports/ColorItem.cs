/*
 * Declares the native getter and setter pairs for the colour item's discrete flag and range, each
 * taking the native instance handle first. Range crosses as a 32-bit float and the flag as a bool
 * with default marshalling. SetLastError keeps the native error code for
 * Marshal.GetLastWin32Error.
 */
namespace Ixvotix.BasicLab.LocalImports
{
  internal class ColorItem
  {
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicTypes_o_TULColorItem_o_GetProperty_o_Discrete" )]
    public extern static bool ULBasicTypes_o_TULColorItem_o_GetProperty_o_Discrete( System.IntPtr _Instance );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicTypes_o_TULColorItem_o_SetProperty_o_Discrete" )]
    public extern static void ULBasicTypes_o_TULColorItem_o_SetProperty_o_Discrete( System.IntPtr _Instance, bool _Value );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicTypes_o_TULColorItem_o_GetProperty_o_Range" )]
    public extern static float ULBasicTypes_o_TULColorItem_o_GetProperty_o_Range( System.IntPtr _Instance );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicTypes_o_TULColorItem_o_SetProperty_o_Range" )]
    public extern static void ULBasicTypes_o_TULColorItem_o_SetProperty_o_Range( System.IntPtr _Instance, float _Value );
  }
}
