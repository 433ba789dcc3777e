/*
 * Declares the native getter and setter pairs for the width and height of a mask-size object in
 * the package library, each addressed by the native instance pointer.
 */
using System;

using Vcl;

using Ixvotix.VisionLab.LocalImports;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
    /// <summary>
    /// Width and height cross as UInt16, so each side is limited to 0 through 65535. A managed int
    /// of 70000 would need a cast and would wrap to 4464.
    /// </summary>
    internal class HoughMaskSize
    {
        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughMaskSize_o_GetProperty_o_Width", SetLastError=true )]
        unsafe public static extern UInt16
            VLHoughCircles_o_TVLHoughMaskSize_o_GetProperty_o_Width(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughMaskSize_o_SetProperty_o_Width", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughMaskSize_o_SetProperty_o_Width(IntPtr _Instance, UInt16 _Value);

        /// <summary>
        /// Height uses the same UInt16 range and instance pointer as width.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughMaskSize_o_GetProperty_o_Height", SetLastError=true )]
        unsafe public static extern UInt16
            VLHoughCircles_o_TVLHoughMaskSize_o_GetProperty_o_Height(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughMaskSize_o_SetProperty_o_Height", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughMaskSize_o_SetProperty_o_Height(IntPtr _Instance, UInt16 _Value);
    }
}
}
