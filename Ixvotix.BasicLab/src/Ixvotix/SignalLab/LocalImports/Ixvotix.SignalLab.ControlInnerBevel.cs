/*
 * Declares the native exports that read and write the inner bevel style of a native object, which
 * is identified by its handle; the enum is passed by value across the boundary.
 */
namespace Ixvotix.SignalLab.LocalImports
{
    internal class ControlInnerBevel
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static Ixvotix.SignalLab.BevelStyle ULBasicControl_o_TULControlInnerBevel_o_GetProperty_o_Style(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static void ULBasicControl_o_TULControlInnerBevel_o_SetProperty_o_Style(System.IntPtr _Instance, Ixvotix.SignalLab.BevelStyle _Value);
    }
}
