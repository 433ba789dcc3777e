/*
 * Declares the native entry points for reading and writing a toolbar position object's coordinate
 * mode, its CX and CY offsets, and its host view, each taking the native instance handle first.
 * Enum values cross as their underlying integers, so a value means the same on both sides only if
 * the managed and native enums number their members alike. CX and CY cross as 32-bit integers.
 */
using System;
using System.Runtime.InteropServices;

using Ixvotix.PlotLab;
using Ixvotix.BasicLab;

namespace Ixvotix.PlotLab.LocalImports
{
	class ToolBarPosition
	{
		/// <summary>
		/// The mode type here is named in full from Ixvotix.BasicLab.
		/// </summary>
		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLToolBarPosition_o_GetProperty_o_CoordinateMode", SetLastError=true ) ]
		public static extern Ixvotix.BasicLab.CoordinateMode SLDisplayToolBar_o_TSLToolBarPosition_o_GetProperty_o_CoordinateMode( IntPtr _Instance );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLToolBarPosition_o_SetProperty_o_CoordinateMode", SetLastError=true ) ]
		public static extern void SLDisplayToolBar_o_TSLToolBarPosition_o_SetProperty_o_CoordinateMode( IntPtr _Instance, Ixvotix.BasicLab.CoordinateMode _Value );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLToolBarPosition_o_GetProperty_o_CX", SetLastError=true ) ]
		public static extern int SLDisplayToolBar_o_TSLToolBarPosition_o_GetProperty_o_CX( IntPtr _Instance );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLToolBarPosition_o_SetProperty_o_CX", SetLastError=true ) ]
		public static extern void SLDisplayToolBar_o_TSLToolBarPosition_o_SetProperty_o_CX( IntPtr _Instance, int _Value );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLToolBarPosition_o_GetProperty_o_CY", SetLastError=true ) ]
		public static extern int SLDisplayToolBar_o_TSLToolBarPosition_o_GetProperty_o_CY( IntPtr _Instance );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLToolBarPosition_o_SetProperty_o_CY", SetLastError=true ) ]
		public static extern void SLDisplayToolBar_o_TSLToolBarPosition_o_SetProperty_o_CY( IntPtr _Instance, int _Value );

		/// <summary>
		/// Of these declarations, the ToolBarPosition wrapper's own code calls only this HostView
		/// pair, from its getter helper and its setter.
		/// </summary>
		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLToolBarPosition_o_GetProperty_o_HostView", SetLastError=true ) ]
		public static extern Ixvotix.PlotLab.ToolBarHostView SLDisplayToolBar_o_TSLToolBarPosition_o_GetProperty_o_HostView( IntPtr _Instance );

		[ DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLToolBarPosition_o_SetProperty_o_HostView", SetLastError=true ) ]
		public static extern void SLDisplayToolBar_o_TSLToolBarPosition_o_SetProperty_o_HostView( IntPtr _Instance, Ixvotix.PlotLab.ToolBarHostView _Value );

	}
}
