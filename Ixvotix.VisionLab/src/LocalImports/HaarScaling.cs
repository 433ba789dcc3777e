/*
 * Declares the native entry points that read and write the scale factor and the scale mode of a
 * Haar scaling instance identified by its handle.
 */
using System;
using Vcl;

namespace Ixvotix.VisionLab.LocalImports
{
  class HaarScaling
  {
    #region .INTFCE

    /// <summary>
    /// SetLastError makes the runtime save the native last-error code after each call, readable
    /// through Marshal.GetLastWin32Error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_ScaleFactor", SetLastError=true )]
    public extern static Double VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_ScaleFactor ( IntPtr _Instance );
    #endregion
    #region .INTFCE

    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_ScaleFactor", SetLastError=true )]
    public extern static void VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_ScaleFactor ( IntPtr _Instance, Double _Value );
    #endregion
    #region .INTFCE

    /// <summary>
    /// The mode crosses the boundary as the HaarScaleMode enum, so its underlying values must match
    /// the native ones.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_Mode", SetLastError=true )]
    public extern static HaarScaleMode VLHaarDetectObjects_o_TVLHaarScaling_o_GetProperty_o_Mode ( IntPtr _Instance );
    #endregion
    #region .INTFCE

    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_Mode", SetLastError=true )]
    public extern static void VLHaarDetectObjects_o_TVLHaarScaling_o_SetProperty_o_Mode ( IntPtr _Instance, HaarScaleMode _Value );
    #endregion
  }
}
