/*
 * Declares the native functions behind GPSingleArray. Each takes the instance handle first,
 * exchanges floats by value, and has SetLastError enabled so callers can read the native error
 * code.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
    class GPSingleArray
    {
        /// <summary>
        /// The item accessors take a zero-based int index together with the instance handle.
        /// </summary>
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern float LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items(IntPtr _Instance, int Index);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items(IntPtr _Instance, int Index, float value);

        /// <summary>
        /// Returns the native item count.
        /// </summary>
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern int LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count(IntPtr _Instance);

        /// <summary>
        /// Clear, Add, BeginUpdate and EndUpdate take only the handle, plus the value for Add.
        /// </summary>
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single(IntPtr _Instance, float AValue);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate(IntPtr _Instance);
    }
}
