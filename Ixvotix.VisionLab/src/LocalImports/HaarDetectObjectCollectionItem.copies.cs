/*
 * Declares native accessors for a Haar detection collection item's FileName, UseCanny and
 * FindBiggestObject settings. Each declaration repeats its method name as an explicit EntryPoint,
 * so renaming the C# method leaves the native binding intact. FileName is not symmetric: the
 * setter sends a managed string, while the getter returns a raw pointer that the caller must turn
 * into text itself.
 */
using System;
using Vcl;

namespace Ixvotix.VisionLab.LocalImports
{
  class HaarDetectObjectCollectionItem
  {
    #region .INTFCE

    /// <summary>
    /// No CharSet is given, so the string is marshalled with the default ANSI setting of DllImport.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_FileName", SetLastError=true )]
    public extern static void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_FileName ( IntPtr _Instance, String _Value );
    #endregion
    #region .INTFCE

    /// <summary>
    /// Returns the raw native pointer, not a string; the caller reads the text from it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_FileName", SetLastError=true )]
    public extern static IntPtr VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_FileName ( IntPtr _Instance );
    #endregion
    #region .INTFCE

    /// <summary>
    /// The Boolean return is marshalled by default as a 4-byte Win32 BOOL, so any nonzero native
    /// result reads as true.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_UseCanny", SetLastError=true )]
    public extern static Boolean VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_UseCanny ( IntPtr _Instance );
    #endregion
    #region .INTFCE

    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_UseCanny", SetLastError=true )]
    public extern static void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_UseCanny ( IntPtr _Instance, Boolean _Value );
    #endregion
    #region .INTFCE

    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_FindBiggestObject", SetLastError=true )]
    public extern static Boolean VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_FindBiggestObject ( IntPtr _Instance );
    #endregion
    #region .INTFCE

    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_FindBiggestObject", SetLastError=true )]
    public extern static void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_FindBiggestObject ( IntPtr _Instance, Boolean _Value );
    #endregion

  }
}
