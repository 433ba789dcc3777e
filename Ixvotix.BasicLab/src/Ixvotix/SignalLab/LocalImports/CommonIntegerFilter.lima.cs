/*
 * Declares entry points in the native package library that get and set the output and input pin
 * handles of an integer filter, each keyed by the native instance handle. With SetLastError =
 * true, the system error code from each call is kept and can be read through
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class CommonIntegerFilter
	{
		/// <summary>
		/// Pin values go in and out as raw IntPtr handles.
		/// </summary>
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError = true, EntryPoint = "SLCommonFilter_o_TSLCommonIntegerFilter_o_GetProperty_o_OutputPin" )]
		public static extern IntPtr SLCommonFilter_o_TSLCommonIntegerFilter_o_GetProperty_o_OutputPin( IntPtr _Instance );

		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError = true, EntryPoint = "SLCommonFilter_o_TSLCommonIntegerFilter_o_SetProperty_o_OutputPin" )]
		public static extern void SLCommonFilter_o_TSLCommonIntegerFilter_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError = true, EntryPoint = "SLCommonFilter_o_TSLCommonIntegerFilter_o_GetProperty_o_InputPin" )]
		public static extern IntPtr SLCommonFilter_o_TSLCommonIntegerFilter_o_GetProperty_o_InputPin( IntPtr _Instance );

		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError = true, EntryPoint = "SLCommonFilter_o_TSLCommonIntegerFilter_o_SetProperty_o_InputPin" )]
		public static extern void SLCommonFilter_o_TSLCommonIntegerFilter_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

	}
}
