/*
 * Declares the native entry points that read and write the four state pictures of a toolbar button
 * image object in the native package library. Each getter takes the native instance handle and
 * returns a pointer-sized value; each setter takes the handle and a pointer-sized value. No
 * conversion to or from System.Drawing.Image happens in these declarations.
 */
using System;
using System.Runtime.InteropServices;

using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Internal class sharing its simple name with the public wrapper; the two are kept apart by
	/// namespace.
	/// </summary>
	class DisplayToolBarButtonImage
	{
		/// <summary>
		/// SetLastError=true makes the marshaller record the thread's last Win32 error after the
		/// call, readable through Marshal.GetLastWin32Error.
		/// </summary>
		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_GetProperty_o_Enabled", SetLastError=true ) ]
		public static extern IntPtr SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_GetProperty_o_Enabled( IntPtr _Instance );

		/// <summary>
		/// Setters return nothing, so a caller cannot tell success from the return value.
		/// </summary>
		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_SetProperty_o_Enabled", SetLastError=true ) ]
		public static extern void SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_SetProperty_o_Enabled( IntPtr _Instance, IntPtr _Value );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_GetProperty_o_Disabled", SetLastError=true ) ]
		public static extern IntPtr SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_GetProperty_o_Disabled( IntPtr _Instance );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_SetProperty_o_Disabled", SetLastError=true ) ]
		public static extern void SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_SetProperty_o_Disabled( IntPtr _Instance, IntPtr _Value );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_GetProperty_o_Highlighted", SetLastError=true ) ]
		public static extern IntPtr SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_GetProperty_o_Highlighted( IntPtr _Instance );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_SetProperty_o_Highlighted", SetLastError=true ) ]
		public static extern void SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_SetProperty_o_Highlighted( IntPtr _Instance, IntPtr _Value );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_GetProperty_o_Clicked", SetLastError=true ) ]
		public static extern IntPtr SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_GetProperty_o_Clicked( IntPtr _Instance );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_SetProperty_o_Clicked", SetLastError=true ) ]
		public static extern void SLDisplayToolBar_o_TSLDisplayToolBarButtonImage_o_SetProperty_o_Clicked( IntPtr _Instance, IntPtr _Value );

	}
}
