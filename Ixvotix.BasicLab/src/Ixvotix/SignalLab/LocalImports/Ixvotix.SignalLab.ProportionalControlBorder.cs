/*
 * Declares the native getter and setter for the proportional flag; each takes the native object's
 * handle, and bool uses the default P/Invoke marshalling as a 4-byte Win32 BOOL.
 */
namespace Ixvotix.SignalLab.LocalImports
{
    internal class ProportionalControlBorder
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static bool ULBasicControl_o_TULProportionalControlBorder_o_GetProperty_o_Proportional(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static void ULBasicControl_o_TULProportionalControlBorder_o_SetProperty_o_Proportional(System.IntPtr _Instance, bool _Value);
    }
}
