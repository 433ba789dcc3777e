/*
 * Declares the native entry points behind the capture source and switches property objects. Each
 * function takes the native instance handle as its first argument. Strings and items come back as
 * IntPtr values that the callers convert or wrap, and flags pass as bool. SetLastError is enabled
 * on every import, so Marshal.GetLastWin32Error can be read after a call.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab.LocalImports
{
  class DSCaptureSource
  {
    /// <summary>
    /// The returned pointer is not a managed string; the caller turns it into one.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern IntPtr DSSources_o_TVLDSCaptureSource_o_GetProperty_o_Name(
      IntPtr _Instance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern bool DSSources_o_TVLDSCaptureSource_o_GetProperty_o_Enabled(
        IntPtr _Instance);

    /// <summary>
    /// This only writes the value to the native instance; the callers decide whether a value goes
    /// here or into temporary storage.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern void DSSources_o_TVLDSCaptureSource_o_SetProperty_o_Enabled(
        IntPtr _Instance,
        bool _Value);
  }
  class DSSwitches
  {
    /// <summary>
    /// Returns a native handle for the item at Index, which the caller wraps in a managed capture
    /// source object.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern IntPtr DSSources_o_TDSSwitches_o_GetProperty_o_Items(
        IntPtr _Instance,
        int Index);

        [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
        public static extern bool DSSources_o_TDSSwitches_o_GetProperty_o_LinkRelated(
            IntPtr _Instance);

        [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
        public static extern void DSSources_o_TDSSwitches_o_SetProperty_o_LinkRelated(
            IntPtr _Instance,
            bool _Value);

        [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
        public static extern bool DSSources_o_TDSSwitches_o_GetProperty_o_UseCurrent(
            IntPtr _Instance);

        [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
        public static extern void DSSources_o_TDSSwitches_o_SetProperty_o_UseCurrent(
            IntPtr _Instance,
            bool _Value);
        /// <summary>
        /// The count is returned as a plain int read from the native instance.
        /// </summary>
        [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
        public static extern int DSSources_o_TDSSwitches_o_GetProperty_o_Count(
            IntPtr _Instance);
        /// <summary>
        /// Runs a native method on the switches instance and returns its bool result to the caller.
        /// </summary>
        [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
        public static extern bool DSSources_o_TDSSwitches_o_Method_o_ShowDialog(
            IntPtr _Instance);
  }
}
