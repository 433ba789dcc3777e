/*
 * P/Invoke declarations for reading and writing the native border object's pen as a raw pointer,
 * in the library named by Package.VSPackageName.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.MediaLab.LocalImports
{
	class DSFilterBorder
	{
		/// <summary>
		/// _Instance is the owning object's native handle.
		/// </summary>
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterBorder_o_GetProperty_o_Pen", SetLastError = true)]
		public static extern System.IntPtr MLDSGraphView_o_TMLDSFilterBorder_o_GetProperty_o_Pen(IntPtr _Instance);
		
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterBorder_o_SetProperty_o_Pen", SetLastError = true)]
		public static extern void MLDSGraphView_o_TMLDSFilterBorder_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);
	}
}
