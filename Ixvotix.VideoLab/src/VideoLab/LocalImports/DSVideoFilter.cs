/*
 * Declares the native entry points that read and write the pin collections of a native video
 * filter instance. There are six kinds of collection: video, audio and raw, each for input and for
 * output. Every getter takes the instance handle and returns the handle of the native pin
 * collection. Every setter takes the instance handle plus a collection handle to assign. No
 * managed objects are marshaled here, so callers must pass valid native handles and keep them
 * valid.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab.LocalImports
{
  internal class DSVideoFilter
  {
    /// <summary>
    /// SetLastError makes the runtime save the Win32 last-error code right after the call, so
    /// Marshal.GetLastWin32Error can still read it after other managed code has run; every import
    /// below behaves the same way.
    /// </summary>
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLDSVideoFilter_o_TVLDSVideoFilter_o_GetProperty_o_InputPins(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoFilter_o_TVLDSVideoFilter_o_SetProperty_o_InputPins(IntPtr _Instance, IntPtr _Value);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLDSVideoFilter_o_TVLDSVideoFilter_o_GetProperty_o_OutputPins(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoFilter_o_TVLDSVideoFilter_o_SetProperty_o_OutputPins(IntPtr _Instance, IntPtr _Value);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLDSVideoFilter_o_TVLDSVideoFilter_o_GetProperty_o_AudioInputPins(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoFilter_o_TVLDSVideoFilter_o_SetProperty_o_AudioInputPins(IntPtr _Instance, IntPtr _Value);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLDSVideoFilter_o_TVLDSVideoFilter_o_GetProperty_o_AudioOutputPins(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoFilter_o_TVLDSVideoFilter_o_SetProperty_o_AudioOutputPins(IntPtr _Instance, IntPtr _Value);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLDSVideoFilter_o_TVLDSVideoFilter_o_GetProperty_o_RawInputPins(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoFilter_o_TVLDSVideoFilter_o_SetProperty_o_RawInputPins(IntPtr _Instance, IntPtr _Value);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLDSVideoFilter_o_TVLDSVideoFilter_o_GetProperty_o_RawOutputPins(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoFilter_o_TVLDSVideoFilter_o_SetProperty_o_RawOutputPins(IntPtr _Instance, IntPtr _Value);
  }
}
