/*
 * Declares P/Invoke entry points into VSVideoLabPkgDXE8.bpl for the native TVLWarp object, which
 * the managed Warp component calls from its property accessors. The four corner offsets cross the
 * boundary as raw pointers. SmoothEdge and InverseTransform cross as bools, and WarpType crosses
 * as the managed enum, marshalled by its underlying integer value. Every function takes the native
 * instance handle as its first argument.
 */
namespace Ixvotix.VideoLab.LocalImports
{

/// <summary>
/// Holds only static externs. The managed Warp class calls the bool and WarpType pairs whenever it
/// has a native handle and no buffered values.
/// </summary>
internal class Warp
{
	/// <summary>
	/// Offset getters return a pointer to native data rather than a copied value, and the binding
	/// does no conversion.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_GetProperty_o_LeftTopOffset", SetLastError=true)]
	public extern static System.IntPtr VLWarp_o_TVLWarp_o_GetProperty_o_LeftTopOffset(System.IntPtr _Instance);
    
	/// <summary>
	/// The setter passes the offset as a raw pointer, unchanged; the same holds for the other three
	/// corner setters below.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_SetProperty_o_LeftTopOffset", SetLastError=true)]
	public extern static void VLWarp_o_TVLWarp_o_SetProperty_o_LeftTopOffset(System.IntPtr _Instance, System.IntPtr _Value);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_GetProperty_o_RightTopOffset", SetLastError=true)]
	public extern static System.IntPtr VLWarp_o_TVLWarp_o_GetProperty_o_RightTopOffset(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_SetProperty_o_RightTopOffset", SetLastError=true)]
	public extern static void VLWarp_o_TVLWarp_o_SetProperty_o_RightTopOffset(System.IntPtr _Instance, System.IntPtr _Value);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_GetProperty_o_LeftBottomOffset", SetLastError=true)]
	public extern static System.IntPtr VLWarp_o_TVLWarp_o_GetProperty_o_LeftBottomOffset(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_SetProperty_o_LeftBottomOffset", SetLastError=true)]
	public extern static void VLWarp_o_TVLWarp_o_SetProperty_o_LeftBottomOffset(System.IntPtr _Instance, System.IntPtr _Value);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_GetProperty_o_RightBottomOffset", SetLastError=true)]
	public extern static System.IntPtr VLWarp_o_TVLWarp_o_GetProperty_o_RightBottomOffset(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_SetProperty_o_RightBottomOffset", SetLastError=true)]
	public extern static void VLWarp_o_TVLWarp_o_SetProperty_o_RightBottomOffset(System.IntPtr _Instance, System.IntPtr _Value);
    
	/// <summary>
	/// In both the getter and the setter, bool crosses as a 4-byte Win32 BOOL through default
	/// marshalling.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_GetProperty_o_SmoothEdge", SetLastError=true)]
	public extern static bool VLWarp_o_TVLWarp_o_GetProperty_o_SmoothEdge(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_SetProperty_o_SmoothEdge", SetLastError=true)]
	public extern static void VLWarp_o_TVLWarp_o_SetProperty_o_SmoothEdge(System.IntPtr _Instance, bool _Value);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_GetProperty_o_InverseTransform", SetLastError=true)]
	public extern static bool VLWarp_o_TVLWarp_o_GetProperty_o_InverseTransform(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_SetProperty_o_InverseTransform", SetLastError=true)]
	public extern static void VLWarp_o_TVLWarp_o_SetProperty_o_InverseTransform(System.IntPtr _Instance, bool _Value);
    
	/// <summary>
	/// Only the integer value of the enum crosses the boundary, so WarpType must keep the same
	/// underlying values as the native enumeration for reads and writes to agree.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_GetProperty_o_WarpType", SetLastError=true)]
	public extern static Ixvotix.VideoLab.WarpType VLWarp_o_TVLWarp_o_GetProperty_o_WarpType(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLWarp_o_TVLWarp_o_SetProperty_o_WarpType", SetLastError=true)]
	public extern static void VLWarp_o_TVLWarp_o_SetProperty_o_WarpType(System.IntPtr _Instance, Ixvotix.VideoLab.WarpType _Value);
}
}
