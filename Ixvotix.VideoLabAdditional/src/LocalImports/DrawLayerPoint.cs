/*
 * Declares the native entry points that get and set the X and Y coordinates of a draw-layer point,
 * each taking the native instance handle as its first argument. DrawLayerPoint calls them only
 * when it has a handle and no store.
 */
using System;

#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

namespace Ixvotix.VideoLab.LocalImports
{
    class DrawLayerPoint
    {
        /// <summary>
        /// SetLastError makes the native error code available through Marshal.GetLastWin32Error
        /// after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern float VLBasicDrawLayers_o_TVLDrawLayerPoint_o_GetProperty_o_X(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern void VLBasicDrawLayers_o_TVLDrawLayerPoint_o_SetProperty_o_X(System.IntPtr _Instance, float _Value);
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern float VLBasicDrawLayers_o_TVLDrawLayerPoint_o_GetProperty_o_Y(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern void VLBasicDrawLayers_o_TVLDrawLayerPoint_o_SetProperty_o_Y(System.IntPtr _Instance, float _Value);
    }
}
