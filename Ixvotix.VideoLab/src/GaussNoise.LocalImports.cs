/*
 * Declares the native entry points behind GaussNoise's Mean, StDev and Seed properties. Each get
 * and set pair reads or writes one property of the native object whose handle is passed as
 * _Instance, with byte values for Mean and StDev and a ushort for Seed.
 */
namespace Ixvotix
{
	namespace VideoLab
	{
		namespace LocalImports
		{
			internal class GaussNoise
			{
				/// <summary>
				/// SetLastError=true makes the runtime save the Win32 last-error code after each
				/// call, where Marshal.GetLastWin32Error can read it.
				/// </summary>
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern byte VLGaussNoise_o_TVLGaussNoise_o_GetProperty_o_Mean  ( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern void VLGaussNoise_o_TVLGaussNoise_o_SetProperty_o_Mean  ( System.IntPtr _Instance, byte _Value );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern byte VLGaussNoise_o_TVLGaussNoise_o_GetProperty_o_StDev ( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern void VLGaussNoise_o_TVLGaussNoise_o_SetProperty_o_StDev ( System.IntPtr _Instance, byte _Value );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern ushort VLGaussNoise_o_TVLGaussNoise_o_GetProperty_o_Seed  ( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern void VLGaussNoise_o_TVLGaussNoise_o_SetProperty_o_Seed  ( System.IntPtr _Instance, ushort _Value );
			}
		}
	}
}
