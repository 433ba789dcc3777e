/*
 * Declares the native exports for the border's properties; each takes the native object's handle
 * as its first argument. The bevel and width sub-objects are exchanged as IntPtr handles. Color
 * travels as a uint holding A, R, G and B from the high byte down, as packed by
 * BasicControlBorder's Color setter.
 */
namespace Ixvotix.SignalLab.LocalImports
{
    internal class BasicControlBorder
    {
        /// <summary>
        /// SetLastError=true tells the marshaller to save the thread's last error after each call,
        /// so Marshal.GetLastWin32Error can read it afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static System.IntPtr ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelOuter(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelOuter(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static System.IntPtr ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelInner(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelInner(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static System.IntPtr ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Width(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Width(System.IntPtr _Instance, System.IntPtr _Value);
        /// <summary>
        /// BasicControlBorder turns this uint back into a Color with
        /// Vcl.Imports.GetFromAlphaColorVCL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static uint ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Color(System.IntPtr _Instance);
        /// <summary>
        /// _Value must already be packed with B in the low byte and A in the high byte.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
        public extern static void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Color(System.IntPtr _Instance, uint _Value);
    }
}
