/*
 * Native getter and setter for a video output device's fallback device collection; both take the
 * device instance handle and exchange the collection as a native handle.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab.LocalImports
{
  internal class DSVideoOutputDevice
  {
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern IntPtr VLDSVideoOut_o_TDSVideoOutputDevice_o_GetProperty_o_AlternativeDevices(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoOut_o_TDSVideoOutputDevice_o_SetProperty_o_AlternativeDevices(IntPtr _Instance, IntPtr _Value);
  }
}
