/*
 * Raw P/Invoke declarations for a native HOG knowledge object, each taking the instance handle as
 * its first argument. WinSize, BlockSize, BlockStride and CellSize are exchanged as pointers to
 * native size objects rather than as dimension values, and Descriptor as a raw float pointer. The
 * class holds no state and adds no checks.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VisionLab.LocalImports
{
/// <summary>
/// Internal and static-only; managed wrappers call these functions and pass their own handle.
/// </summary>
internal class HOGKnowledge
{
/// <summary>
/// Nothing here checks _Instance, so an IntPtr.Zero handle goes straight to native code. The result
/// is a pointer to a size object, not a copied width and height.
/// </summary>
[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_WinSize", SetLastError=true )]
	public static extern IntPtr VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_WinSize(IntPtr /* TVLHOGKnowledge* */ _Instance);

/// <summary>
/// The setter takes a pointer to a native size object, so a caller must supply one rather than
/// plain numbers.
/// </summary>
[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_WinSize", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_WinSize(IntPtr /* TVLHOGKnowledge* */ _Instance, IntPtr /* TVLVisionSize* */ _Value);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_BlockSize", SetLastError=true )]
	public static extern IntPtr VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_BlockSize(IntPtr /* TVLHOGKnowledge* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_BlockSize", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_BlockSize(IntPtr /* TVLHOGKnowledge* */ _Instance, IntPtr /* TVLVisionSize* */ _Value);

/// <summary>
/// BlockStride uses the same size-object pointer type as BlockSize, so the two pairs can be handled
/// the same way.
/// </summary>
[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_BlockStride", SetLastError=true )]
	public static extern IntPtr VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_BlockStride(IntPtr /* TVLHOGKnowledge* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_BlockStride", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_BlockStride(IntPtr /* TVLHOGKnowledge* */ _Instance, IntPtr /* TVLVisionSize* */ _Value);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_CellSize", SetLastError=true )]
	public static extern IntPtr VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_CellSize(IntPtr /* TVLHOGKnowledge* */ _Instance);

[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_CellSize", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_CellSize(IntPtr /* TVLHOGKnowledge* */ _Instance, IntPtr /* TVLVisionSize* */ _Value);

/// <summary>
/// Returns a bare float pointer, and no element count comes with it from this call.
/// </summary>
[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_Descriptor", SetLastError=true )]
	public static extern IntPtr VLHOGDetectObjects_o_TVLHOGKnowledge_o_GetProperty_o_Descriptor(IntPtr /* TVLHOGKnowledge* */ _Instance);

/// <summary>
/// The array length is not part of this signature, so it cannot be checked at this boundary.
/// </summary>
[ DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_Descriptor", SetLastError=true )]
	public static extern void VLHOGDetectObjects_o_TVLHOGKnowledge_o_SetProperty_o_Descriptor(IntPtr /* TVLHOGKnowledge* */ _Instance, IntPtr /* float* */ _Value);
}
}
