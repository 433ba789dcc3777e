/*
 * P/Invoke declarations for reading and writing the native text object's font as a raw pointer,
 * keyed by the owner's native handle, in the VSPackageName library.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.MediaLab.LocalImports
{
	class DSFilterText
	{
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterText_o_GetProperty_o_Font", SetLastError = true)]
		public static extern System.IntPtr MLDSGraphView_o_TMLDSFilterText_o_GetProperty_o_Font(IntPtr _Instance);
		
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterText_o_SetProperty_o_Font", SetLastError = true)]
		public static extern void MLDSGraphView_o_TMLDSFilterText_o_SetProperty_o_Font(IntPtr _Instance, IntPtr _Value);
	}
}
