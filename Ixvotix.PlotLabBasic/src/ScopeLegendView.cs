/*
 * Declares the native entry points for reading and writing the Channels and ChannelLinks members
 * of a scope legend object through its instance handle. It sits in the LocalImports namespace, so
 * callers name it fully to avoid a clash with the managed ScopeLegendView of the same name.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab
{
	namespace LocalImports
	{
		class ScopeLegendView
		{
			/// <summary>
			/// Returns a handle to the native Channels object of the instance; SetLastError lets
			/// callers read the native error code through Marshal.GetLastWin32Error.
			/// </summary>
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLScopeLegendView_o_GetProperty_o_Channels" , SetLastError=true )]
			public static extern IntPtr SLScope_o_TSLScopeLegendView_o_GetProperty_o_Channels( IntPtr _Instance );

			/// <summary>
			/// Takes the instance handle and a handle to the new value; both are passed through
			/// unchanged.
			/// </summary>
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLScopeLegendView_o_SetProperty_o_Channels" , SetLastError=true )]
			public static extern void SLScope_o_TSLScopeLegendView_o_SetProperty_o_Channels( IntPtr _Instance, IntPtr _Value );

			/// <summary>
			/// Same get/set pair as Channels, for ChannelLinks.
			/// </summary>
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLScopeLegendView_o_GetProperty_o_ChannelLinks" , SetLastError=true )]
			public static extern IntPtr SLScope_o_TSLScopeLegendView_o_GetProperty_o_ChannelLinks( IntPtr _Instance );

			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLScopeLegendView_o_SetProperty_o_ChannelLinks" , SetLastError=true )]
			public static extern void SLScope_o_TSLScopeLegendView_o_SetProperty_o_ChannelLinks( IntPtr _Instance, IntPtr _Value );
		}
	}
}
