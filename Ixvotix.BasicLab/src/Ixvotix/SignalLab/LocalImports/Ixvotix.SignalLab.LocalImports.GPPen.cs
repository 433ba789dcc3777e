/*
 * Declares the native entry points behind a pen's properties. Each property has a getter that
 * takes the native instance pointer and returns the value, and a setter that takes the pointer and
 * the new value. The managed GPPen wrapper calls the scalar pairs (width, alignment, miter limit
 * and line join) with Get_Own_Handle() as the instance. Brush, dash style and compound are passed
 * as raw pointers to other native objects rather than as values.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
  class GPPen
  {
    /// <summary>
    /// SetLastError = true makes the marshaler save the thread's last Win32 error after each call,
    /// so Marshal.GetLastWin32Error can read it right afterwards. Every import here uses that
    /// setting and the default Winapi calling convention.
    /// </summary>
    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Brush", SetLastError = true)]
    public static extern IntPtr LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Brush(IntPtr _Instance);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Brush", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Brush(IntPtr _Instance, IntPtr _Value);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_DashStyle", SetLastError = true)]
    public static extern IntPtr LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_DashStyle(IntPtr _Instance);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_DashStyle", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_DashStyle(IntPtr _Instance, IntPtr _Value);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Compound", SetLastError = true)]
    public static extern IntPtr LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Compound(IntPtr _Instance);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Compound", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Compound(IntPtr _Instance, IntPtr _Value);

    /// <summary>
    /// Width and miter limit cross the boundary as 32-bit floats, the same Single type the managed
    /// properties use, so no conversion takes place.
    /// </summary>
    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Width", SetLastError = true)]
    public static extern float LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Width(IntPtr _Instance);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Width", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Width(IntPtr _Instance, Single _Value);

    /// <summary>
    /// PenAlignment and LineJoin are int-backed enums, so they are marshaled as plain integers. A
    /// returned integer becomes the enum value with no range check, which means an unknown native
    /// number still yields an enum instance.
    /// </summary>
    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Alignment", SetLastError = true)]
    public static extern System.Drawing.Drawing2D.PenAlignment LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Alignment(IntPtr _Instance);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Alignment", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Alignment(IntPtr _Instance, System.Drawing.Drawing2D.PenAlignment _Value);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_MiterLimit", SetLastError = true)]
    public static extern float LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_MiterLimit(IntPtr _Instance);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_MiterLimit", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_MiterLimit(IntPtr _Instance, Single _Value);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_LineJoin", SetLastError = true)]
    public static extern System.Drawing.Drawing2D.LineJoin LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_LineJoin(IntPtr _Instance);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_LineJoin", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_LineJoin(IntPtr _Instance, System.Drawing.Drawing2D.LineJoin _Value);
  }
}
