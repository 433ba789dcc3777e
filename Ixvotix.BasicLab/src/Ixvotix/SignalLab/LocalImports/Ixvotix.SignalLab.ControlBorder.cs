/*
 * Declares the native exports for the full border class. The corner radius is exchanged as an
 * IntPtr to the native sub-object, and the shape is passed as the enum by value. Each call takes
 * the native object's handle first.
 */
namespace Ixvotix.SignalLab.LocalImports
{
    internal class ControlBorder
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static System.IntPtr ULBasicControl_o_TULControlBorder_o_GetProperty_o_CornerRadius(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static void ULBasicControl_o_TULControlBorder_o_SetProperty_o_CornerRadius(System.IntPtr _Instance, System.IntPtr _Value);
        /// <summary>
        /// The enum crosses the boundary as its underlying integer, so its values must match those
        /// on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static Ixvotix.SignalLab.BorderShape ULBasicControl_o_TULControlBorder_o_GetProperty_o_Shape(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static void ULBasicControl_o_TULControlBorder_o_SetProperty_o_Shape(System.IntPtr _Instance, Ixvotix.SignalLab.BorderShape _Value);
    }
}
