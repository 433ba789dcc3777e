/*
 * Declares the native entry points through which the managed ColorRange and TransparentColor
 * wrappers read and write properties of their counterparts in the VSVideoLabPkgDXE8.bpl package.
 * Each import takes the native instance pointer as its first argument, so a caller must hold a
 * non-zero handle; the managed wrappers check for one and otherwise keep values in their own
 * storage. Getters return the value and setters take it as a second argument. Colors travel as
 * int, and pins and the range collection travel as raw IntPtr.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
/// <summary>
/// Color and the red, green and blue tolerances of one native color range. Color crosses as an int:
/// the managed side makes it with Vcl.Imports.GetVCLColor and turns it back with GetFromColorVCL.
/// </summary>
internal class ColorRange
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern int VLTransparentColor_o_TVLColorRange_o_GetProperty_o_Color(IntPtr _Instance);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLTransparentColor_o_TVLColorRange_o_SetProperty_o_Color(IntPtr _Instance, int _Value);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern int VLTransparentColor_o_TVLColorRange_o_GetProperty_o_ToleranceRed(IntPtr _Instance);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLTransparentColor_o_TVLColorRange_o_SetProperty_o_ToleranceRed(IntPtr _Instance, int _Value);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern int VLTransparentColor_o_TVLColorRange_o_GetProperty_o_ToleranceGreen(IntPtr _Instance);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLTransparentColor_o_TVLColorRange_o_SetProperty_o_ToleranceGreen(IntPtr _Instance, int _Value);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern int VLTransparentColor_o_TVLColorRange_o_GetProperty_o_ToleranceBlue(IntPtr _Instance);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLTransparentColor_o_TVLColorRange_o_SetProperty_o_ToleranceBlue(IntPtr _Instance, int _Value);
}

// VLTransparentColor_TVLColorRange_Class

}
}

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
/// <summary>
/// Enabled crosses the boundary as bool. The pin and TransparentColors imports exchange native
/// object pointers, both for the value and for the instance.
/// </summary>
internal class TransparentColor
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLTransparentColor_o_TVLTransparentColor_o_GetProperty_o_InputPin(IntPtr _Instance);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLTransparentColor_o_TVLTransparentColor_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLTransparentColor_o_TVLTransparentColor_o_GetProperty_o_BackgroundInputPin(IntPtr _Instance);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLTransparentColor_o_TVLTransparentColor_o_SetProperty_o_BackgroundInputPin(IntPtr _Instance, IntPtr _Value);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLTransparentColor_o_TVLTransparentColor_o_GetProperty_o_TransparentColors(IntPtr _Instance);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLTransparentColor_o_TVLTransparentColor_o_SetProperty_o_TransparentColors(IntPtr _Instance, IntPtr _Value);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern bool VLTransparentColor_o_TVLTransparentColor_o_GetProperty_o_Enabled(IntPtr _Instance);
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLTransparentColor_o_TVLTransparentColor_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);
}

// VLTransparentColor_TVLTransparentColor_Class

}
}
