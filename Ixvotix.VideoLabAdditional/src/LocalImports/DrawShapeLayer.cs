/*
 * Declares native getter and setter pairs for a draw shape layer's corner size, shape type, width
 * and height, each addressed by the native instance handle. Width and height are passed as float,
 * shape type as the managed DrawShapeType enum, and corner size as a pointer-sized IntPtr.
 */
using System;

#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

namespace Ixvotix.VideoLab.LocalImports
{
    class DrawShapeLayer
    {
        /// <summary>
        /// Corner size is returned and accepted as a raw IntPtr, so whatever it refers to is
        /// handled by the caller rather than being marshalled into a managed type.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern System.IntPtr VLBasicDrawLayers_o_TVLDrawShapeLayer_o_GetProperty_o_CornerSize(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern void VLBasicDrawLayers_o_TVLDrawShapeLayer_o_SetProperty_o_CornerSize(System.IntPtr _Instance, System.IntPtr _Value);
        /// <summary>
        /// The enum is marshalled as its underlying integer, so the members of DrawShapeType must
        /// match the values the native side uses.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern Ixvotix.VideoLab.DrawShapeType VLBasicDrawLayers_o_TVLDrawShapeLayer_o_GetProperty_o_ShapeType(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern void VLBasicDrawLayers_o_TVLDrawShapeLayer_o_SetProperty_o_ShapeType(System.IntPtr _Instance, Ixvotix.VideoLab.DrawShapeType _Value);
        /// <summary>
        /// Width and height are passed by value as float, the same way as the point coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern float VLBasicDrawLayers_o_TVLDrawShapeLayer_o_GetProperty_o_Width(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern void VLBasicDrawLayers_o_TVLDrawShapeLayer_o_SetProperty_o_Width(System.IntPtr _Instance, float _Value);
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern float VLBasicDrawLayers_o_TVLDrawShapeLayer_o_GetProperty_o_Height(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern void VLBasicDrawLayers_o_TVLDrawShapeLayer_o_SetProperty_o_Height(System.IntPtr _Instance, float _Value);
    }
}
