/*
 * Declares the native entry points for the blend: getters and setters for the points collection
 * and the shape, which cross the boundary as native object handles, and for the Enabled flag. Each
 * function takes the native blend handle as its first argument.
 */
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	class GPBlend
	{
		/// <summary>
		/// Returns an IntPtr handle to the native points collection rather than a managed object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Blends", SetLastError = true)]
		public static extern System.IntPtr LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Blends( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Blends", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Blends( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// Like the points getter, this returns a native handle, here to the shape object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Shape", SetLastError = true)]
		public static extern System.IntPtr LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Shape( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Shape", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Shape( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// bool uses the default platform-invoke marshalling, which is a 4-byte Win32 BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Enabled", SetLastError = true)]
		public static extern bool LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Enabled( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Enabled", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value );

		public GPBlend()
		{
		}
	}
}
