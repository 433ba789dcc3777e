/*
 * Native entry point that takes a string list by handle for audio output devices and returns a
 * Boolean result.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab.LocalImports
{
  internal class DSVLAudioOutputDevice
  {
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern Boolean VLDSVideoOut_o_TDSVLAudioOutputDevice_o_Method_o_GetDeviceList_o_TStrings(IntPtr _Instance, IntPtr ADevicesList);
  }
}
