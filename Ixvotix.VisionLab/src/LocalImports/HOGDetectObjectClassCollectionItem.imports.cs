/*
 * Declares the native get and set entry points for an object-class item's `Objects` property, each
 * keyed by the native instance handle.
 */
namespace Ixvotix.VisionLab.LocalImports
{
  class HOGDetectObjectClassCollectionItem
  {
    /// <summary>
    /// Returns the native handle of the item's objects collection. `SetLastError` lets
    /// `Marshal.GetLastWin32Error` read the error after a failed call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGDetectObjectClassCollectionItem_o_GetProperty_o_Objects", SetLastError = true)]
    public static extern System.IntPtr VLHOGDetectObjects_o_TVLHOGDetectObjectClassCollectionItem_o_GetProperty_o_Objects(System.IntPtr _Instance);
    /// <summary>
    /// Assigns the collection identified by `_Value` to the item identified by `_Instance`.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGDetectObjectClassCollectionItem_o_SetProperty_o_Objects", SetLastError = true)]
    public static extern void VLHOGDetectObjects_o_TVLHOGDetectObjectClassCollectionItem_o_SetProperty_o_Objects(System.IntPtr _Instance, System.IntPtr _Value);
  }
}
