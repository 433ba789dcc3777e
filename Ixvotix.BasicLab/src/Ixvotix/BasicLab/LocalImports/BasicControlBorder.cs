/*
 * Declares the native entry points behind the border property: a getter and a setter each for
 * outer bevel, inner bevel, width and colour. Each entry point takes the native instance handle as
 * its first argument. Bevels and width cross as native object pointers, while colour crosses as a
 * uint holding packed ARGB channels, with alpha in the top byte. SetLastError makes the runtime
 * save the native error code after each call so Marshal.GetLastWin32Error can read it.
 */
namespace Ixvotix.BasicLab.LocalImports
{
  /// <summary>
  /// Internal, so only this assembly can call these raw entry points; the public properties wrap
  /// them.
  /// </summary>
  internal class BasicControlBorder
  {
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelOuter" )]
    public extern static System.IntPtr ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelOuter( System.IntPtr _Instance );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelOuter" )]
    public extern static void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelOuter( System.IntPtr _Instance, System.IntPtr _Value );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelInner" )]
    public extern static System.IntPtr ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelInner( System.IntPtr _Instance );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelInner" )]
    public extern static void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelInner( System.IntPtr _Instance, System.IntPtr _Value );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Width" )]
    public extern static System.IntPtr ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Width( System.IntPtr _Instance );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Width" )]
    public extern static void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Width( System.IntPtr _Instance, System.IntPtr _Value );
    
    /// <summary>
    /// Returns the colour packed the same way the setter expects; the caller unpacks it with
    /// GetFromAlphaColorVCL.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Color" )]
    public extern static uint ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Color( System.IntPtr _Instance );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Color" )]
    public extern static void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Color( System.IntPtr _Instance, uint _Value );
  }
}
