/*
 * Declares the native get and set entry points for the HiglightFromMouse flag on an instance
 * handle. C# bool crosses as a four-byte Win32 BOOL by default, and SetLastError lets callers read
 * the error code with Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class ChannelItemHighlighting
	{
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLChannelItemHighlighting_o_GetProperty_o_HiglightFromMouse", SetLastError=true)]
		public static extern bool SLDataDisplay_o_TSLChannelItemHighlighting_o_GetProperty_o_HiglightFromMouse(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLChannelItemHighlighting_o_SetProperty_o_HiglightFromMouse", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLChannelItemHighlighting_o_SetProperty_o_HiglightFromMouse(IntPtr _Instance, bool _Value);

	}
}
