/*
 * Declares the native getter and setter for the visibility flag, each taking the native instance
 * handle; the bool uses default marshalling as a four-byte Win32 BOOL.
 */
namespace Ixvotix.BasicLab.LocalImports
{
  internal class OptionalInstrumentProperty
  {
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULOptionalInstrumentProperty_o_GetProperty_o_Visible" )]
    public extern static bool ULBasicControl_o_TULOptionalInstrumentProperty_o_GetProperty_o_Visible( System.IntPtr _Instance );
    
    [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true, EntryPoint="ULBasicControl_o_TULOptionalInstrumentProperty_o_SetProperty_o_Visible" )]
    public extern static void ULBasicControl_o_TULOptionalInstrumentProperty_o_SetProperty_o_Visible( System.IntPtr _Instance, bool _Value );
  }
}
