/*
 * Native getter and setter for a coordinate offset's CoordinateMode, with the enum passed by value
 * and the instance given by handle.
 */
using System;

using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
  class CoordinateOffset
  {
    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern CoordinateMode
      SLFilterTypes_o_TSLCoordinateOffset_o_GetProperty_o_CoordinateMode(
        IntPtr _Instance
      );

    [DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
    internal static extern void
      SLFilterTypes_o_TSLCoordinateOffset_o_SetProperty_o_CoordinateMode(
        IntPtr _Instance,
        CoordinateMode _Value
      );
  }
}
