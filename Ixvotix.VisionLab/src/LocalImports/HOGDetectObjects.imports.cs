/*
 * Declares the native get and set entry points for the detector's `ObjectClasses` property,
 * addressed by instance handle.
 */
namespace Ixvotix.VisionLab.LocalImports
{
  class HOGDetectObjects
  {
    /// <summary>
    /// Returns the handle of the detector's class collection; the last error is captured for
    /// `Marshal.GetLastWin32Error`.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGDetectObjects_o_GetProperty_o_ObjectClasses", SetLastError = true)]
    public static extern System.IntPtr VLHOGDetectObjects_o_TVLHOGDetectObjects_o_GetProperty_o_ObjectClasses(System.IntPtr _Instance);
    /// <summary>
    /// Sets the class collection of `_Instance` to the one identified by `_Value`.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGDetectObjects_o_SetProperty_o_ObjectClasses", SetLastError = true)]
    public static extern void VLHOGDetectObjects_o_TVLHOGDetectObjects_o_SetProperty_o_ObjectClasses(System.IntPtr _Instance, System.IntPtr _Value);
  }
}
