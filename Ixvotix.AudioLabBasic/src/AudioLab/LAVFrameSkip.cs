/*
 * Declares the native getters and setters for the frame-skip settings Threshold, Factor, Exponent
 * and ComparisonFunction, each called with the native instance pointer first.
 */
using System;

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Every value crosses the boundary as IntPtr in both directions, so callers pass and
		/// receive pointer-sized values; SetLastError keeps each call's OS error available to
		/// Marshal.GetLastWin32Error.
		/// </summary>
		class LAVFrameSkip
		{
			/// <summary>
			/// Getters and setters come in pairs with matching entry-point names, and each setter
			/// takes the instance first and the new value second.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVFrameSkip_o_GetProperty_o_Threshold", SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TVLLAVFrameSkip_o_GetProperty_o_Threshold(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVFrameSkip_o_SetProperty_o_Threshold", SetLastError = true)]
			public static extern void MLLAVSupport_o_TVLLAVFrameSkip_o_SetProperty_o_Threshold(IntPtr _Instance, IntPtr _Value);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVFrameSkip_o_GetProperty_o_Factor", SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TVLLAVFrameSkip_o_GetProperty_o_Factor(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVFrameSkip_o_SetProperty_o_Factor", SetLastError = true)]
			public static extern void MLLAVSupport_o_TVLLAVFrameSkip_o_SetProperty_o_Factor(IntPtr _Instance, IntPtr _Value);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVFrameSkip_o_GetProperty_o_Exponent", SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TVLLAVFrameSkip_o_GetProperty_o_Exponent(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVFrameSkip_o_SetProperty_o_Exponent", SetLastError = true)]
			public static extern void MLLAVSupport_o_TVLLAVFrameSkip_o_SetProperty_o_Exponent(IntPtr _Instance, IntPtr _Value);

			/// <summary>
			/// ComparisonFunction uses the same IntPtr shape as the three numeric settings.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVFrameSkip_o_GetProperty_o_ComparisonFunction", SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TVLLAVFrameSkip_o_GetProperty_o_ComparisonFunction(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVFrameSkip_o_SetProperty_o_ComparisonFunction", SetLastError = true)]
			public static extern void MLLAVSupport_o_TVLLAVFrameSkip_o_SetProperty_o_ComparisonFunction(IntPtr _Instance, IntPtr _Value);
		}
	}
}
