/*
 * Native entry points that read and write a complex-input component's output pin as raw pointers,
 * addressed by the instance handle.
 */
using System;

using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
  class ComplexMultiInput
  {
    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern IntPtr
      SLMultiInput_o_TSLComplexMultiInput_o_GetProperty_o_OutputPin(
        IntPtr _Instance
      );

    /// <summary>
    /// SetLastError lets callers fetch the native error code.
    /// </summary>
    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern void
      SLMultiInput_o_TSLComplexMultiInput_o_SetProperty_o_OutputPin(
        IntPtr _Instance,
        IntPtr _Value
      );
  }
}
