/*
 * Native get and set entry points for the generator SampleRate, exchanged as a double against the
 * instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class CommonGen
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern double SLCommonGen_o_TSLCommonGen_o_GetProperty_o_SampleRate( IntPtr _Instance );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLCommonGen_o_SetProperty_o_SampleRate( IntPtr _Instance, double _Value );
	}
}
