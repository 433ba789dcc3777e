/*
 * Declares the native getter and setter for the mask-size sub-object of a smoothing object. The
 * mask size travels as a raw native pointer in both directions, not as numeric width and height.
 */
using System;

using Vcl;

using Ixvotix.VisionLab.LocalImports;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
    internal class HoughSmooth
    {
        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughSmooth_o_GetProperty_o_MaskSize", SetLastError=true )]
        unsafe public static extern IntPtr
            VLHoughCircles_o_TVLHoughSmooth_o_GetProperty_o_MaskSize(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughSmooth_o_SetProperty_o_MaskSize", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughSmooth_o_SetProperty_o_MaskSize(IntPtr _Instance, IntPtr _Value);
    }
}
}
