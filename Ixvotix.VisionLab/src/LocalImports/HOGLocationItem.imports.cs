/*
 * Declares the native get and set entry points for a location item's `Position` point, addressed
 * by instance handle.
 */
namespace Ixvotix.VisionLab.LocalImports
{
  class HOGLocationItem
  {
    /// <summary>
    /// Returns the native handle of the item's position point; the last error is kept for
    /// `Marshal.GetLastWin32Error`.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGLocationItem_o_GetProperty_o_Position", SetLastError = true)]
    public static extern System.IntPtr VLHOGDetectObjects_o_TVLHOGLocationItem_o_GetProperty_o_Position(System.IntPtr _Instance);
    /// <summary>
    /// Sets the position of `_Instance` to the point identified by `_Value`.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGLocationItem_o_SetProperty_o_Position", SetLastError = true)]
    public static extern void VLHOGDetectObjects_o_TVLHOGLocationItem_o_SetProperty_o_Position(System.IntPtr _Instance, System.IntPtr _Value);
  }
}
