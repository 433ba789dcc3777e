/*
 * Declares the native entry points that read and write a width and a height, each a 32-bit float,
 * on the native size object whose handle is passed as the first argument. Every call is its own
 * platform-invoke round trip, and nothing is cached on the managed side.
 */
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	class GPSize
	{
		/// <summary>
		/// SetLastError makes the runtime save the native last-error code after each call, which
		/// can then be read through Marshal.GetLastWin32Error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Width", SetLastError = true)]
		public static extern float LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Width( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Width", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Width( System.IntPtr _Instance, float _Value );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Height", SetLastError = true)]
		public static extern float LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Height( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Height", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Height( System.IntPtr _Instance, float _Value );

		public GPSize()
		{
		}
	}
}
