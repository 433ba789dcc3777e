/*
 * Native getters and setters for the four digital video format settings, each taking the native
 * instance handle. The enum settings cross the boundary as their underlying integer values.
 * UseCurrent uses default Boolean marshaling, which for P/Invoke is a 4-byte Win32 BOOL in both
 * directions.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab.LocalImports
{
  internal class DVFormat
  {
    /// <summary>
    /// DVFormat's getters call these only after checking for a non-zero handle, and its setters
    /// reach them only when no storage is staged.
    /// </summary>
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern DSDVFormat VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Format(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Format(IntPtr _Instance, DSDVFormat _Value);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern DSDVEncoding VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Encoding(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Encoding(IntPtr _Instance, DSDVEncoding _Value);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern DSDVOutResolution VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Resolution(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Resolution(IntPtr _Instance, DSDVOutResolution _Value);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern Boolean VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_UseCurrent(IntPtr _Instance);
    
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
    public static extern void VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_UseCurrent(IntPtr _Instance, Boolean _Value);
  }
}
