/*
 * Declares the native entry points behind the brush properties. Each function takes the native
 * instance handle first. Child objects and the texture cross as handles, while enums cross as
 * their underlying integer values. SetLastError lets callers read the native error code through
 * Marshal.GetLastWin32Error after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
    class GPBrush
    {
        /// <summary>
        /// Texture getter and setter exchange the image as a handle.
        /// </summary>
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Texture(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Texture(IntPtr _Instance, IntPtr _Value);

        /// <summary>
        /// The gradient, hatch, blend and interpolation colors accessors likewise pass child
        /// objects as handles.
        /// </summary>
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Gradient(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Gradient(IntPtr _Instance, IntPtr _Value);

        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Hatch(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Hatch(IntPtr _Instance, IntPtr _Value);

        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Blend(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Blend(IntPtr _Instance, IntPtr _Value);

        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_InterpolationColors(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_InterpolationColors(IntPtr _Instance, IntPtr _Value);

        /// <summary>
        /// Marshaled as the PenType enum, so the native values must match the .NET PenType
        /// numbering.
        /// </summary>
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern global::System.Drawing.Drawing2D.PenType LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_BrushType(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_BrushType(IntPtr _Instance, global::System.Drawing.Drawing2D.PenType _Value);

        /// <summary>
        /// The color is a packed unsigned value in the byte order built by GPBrush.__VCL_Set_Color
        /// and read back through GetFromAlphaColorVCL.
        /// </summary>
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern uint LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Color(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Color(IntPtr _Instance, uint _Value);

        /// <summary>
        /// Marshaled directly as the .NET WrapMode enum.
        /// </summary>
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern global::System.Drawing.Drawing2D.WrapMode LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_WrapMode(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_WrapMode(IntPtr _Instance, global::System.Drawing.Drawing2D.WrapMode _Value);

        /// <summary>
        /// Uses the library's own GPLinerGradientBrushMode enum rather than a .NET one.
        /// </summary>
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern GPLinerGradientBrushMode LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_LinearGradientMode(IntPtr _Instance);
        [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
        public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_LinearGradientMode(IntPtr _Instance, GPLinerGradientBrushMode _Value);

    }
}
