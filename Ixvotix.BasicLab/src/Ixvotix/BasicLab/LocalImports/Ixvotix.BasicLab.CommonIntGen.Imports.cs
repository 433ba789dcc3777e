/*
 * Native getter and setter for the OutputPin of a native integer generator; pins are passed as raw
 * pointers, and each call's last-error code is kept.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
	class CommonIntGen
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern IntPtr SLCommonGen_o_TSLCommonIntGen_o_GetProperty_o_OutputPin(IntPtr _Instance);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern void SLCommonGen_o_TSLCommonIntGen_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

	}
}
