/*
 * Native getters and setters for the output buffer's Size and AutoSize, which OutputBufferSize
 * calls only when it has a nonzero handle and no temporary storage.
 */
using System;

using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
  class OutputBufferSize
  {
    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern int
      SLMultiInput_o_TSLOutputBufferSize_o_GetProperty_o_Size(
        IntPtr _Instance
      );

    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern void
      SLMultiInput_o_TSLOutputBufferSize_o_SetProperty_o_Size(
        IntPtr _Instance,
        int _Value
      );

    /// <summary>
    /// With no marshalling attribute, the bool travels as a four-byte Win32 BOOL, the platform
    /// invoke default.
    /// </summary>
    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern bool
      SLMultiInput_o_TSLOutputBufferSize_o_GetProperty_o_AutoSize(
        IntPtr _Instance
      );

    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern void
      SLMultiInput_o_TSLOutputBufferSize_o_SetProperty_o_AutoSize(
        IntPtr _Instance,
        bool _Value
      );
  }
}
