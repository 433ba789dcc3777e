/*
 * Declares the native entry points behind a cursor channel link's properties as P/Invoke stubs,
 * one getter and usually one setter per property. Each stub takes the native instance pointer
 * first. Pen, Brush, ChannelLabel and Data travel as raw pointers, while UseChannelColor, Size and
 * Shape travel as values. The class holds no state and is internal to the assembly.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;
using Ixvotix.BasicLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class DisplayCursorChannelLink
	{
		/// <summary>
		/// SetLastError=true on every stub lets the caller read Marshal.GetLastWin32Error right
		/// after a call.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static IntPtr SLScope_o_TSLDisplayCursorChannelLink_o_GetProperty_o_Pen( IntPtr _Instance ) ;

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static void SLScope_o_TSLDisplayCursorChannelLink_o_SetProperty_o_Pen( IntPtr _Instance, IntPtr _Value ) ;

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static IntPtr SLScope_o_TSLDisplayCursorChannelLink_o_GetProperty_o_Brush( IntPtr _Instance ) ;

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static void SLScope_o_TSLDisplayCursorChannelLink_o_SetProperty_o_Brush( IntPtr _Instance, IntPtr _Value ) ;

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static IntPtr SLScope_o_TSLDisplayCursorChannelLink_o_GetProperty_o_ChannelLabel( IntPtr _Instance ) ;

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static void SLScope_o_TSLDisplayCursorChannelLink_o_SetProperty_o_ChannelLabel( IntPtr _Instance, IntPtr _Value ) ;

		/// <summary>
		/// Only a getter is declared here, so Data cannot be assigned through these imports.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static IntPtr SLScope_o_TSLDisplayCursorChannelLink_o_GetProperty_o_Data( IntPtr _Instance ) ;

		/// <summary>
		/// A bool with no MarshalAs attribute marshals as a four-byte Win32 BOOL.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static bool SLScope_o_TSLDisplayCursorChannelLink_o_GetProperty_o_UseChannelColor( IntPtr _Instance ) ;

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static void SLScope_o_TSLDisplayCursorChannelLink_o_SetProperty_o_UseChannelColor( IntPtr _Instance, bool _Value ) ;

		/// <summary>
		/// As a uint, Size cannot carry negative values across the call.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static uint SLScope_o_TSLDisplayCursorChannelLink_o_GetProperty_o_Size( IntPtr _Instance ) ;

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static void SLScope_o_TSLDisplayCursorChannelLink_o_SetProperty_o_Size( IntPtr _Instance, uint _Value ) ;

		/// <summary>
		/// The enum crosses the boundary as its underlying integer value.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static DisplayMarkerShape SLScope_o_TSLDisplayCursorChannelLink_o_GetProperty_o_Shape( IntPtr _Instance ) ;

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
		extern public static void SLScope_o_TSLDisplayCursorChannelLink_o_SetProperty_o_Shape( IntPtr _Instance, DisplayMarkerShape _Value ) ;

	}
}
