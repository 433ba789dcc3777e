/*
 * Native get and set entry points for the block generator's OutputPin, which exchange the pin as a
 * raw IntPtr against the instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class CommonBlockGen
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern IntPtr SLCommonGen_o_TSLCommonBlockGen_o_GetProperty_o_OutputPin( IntPtr _Instance );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLCommonBlockGen_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
	}
}
