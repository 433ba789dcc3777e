/*
 * Native calls that read and write a multi-input component's output buffer object as a pointer,
 * addressed by the component's instance handle.
 */
using System;

using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
  class MultiInput
  {
    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern IntPtr
      SLMultiInput_o_TSLMultiInput_o_GetProperty_o_OutputBuffer(
        IntPtr _Instance
      );

    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern void
      SLMultiInput_o_TSLMultiInput_o_SetProperty_o_OutputBuffer(
        IntPtr _Instance,
        IntPtr _Value
      );
  }
}
