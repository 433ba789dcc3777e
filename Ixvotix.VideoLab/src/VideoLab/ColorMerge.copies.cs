/*
 * Declares the native get and set calls for a colour merge object's BackgroundColor and ColorMode,
 * each taking the object's handle first.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	class ColorMerge
	{
		/// <summary>
		/// No EntryPoint is given, so the method name itself is the export looked up;
		/// BackgroundColor travels as a pointer-sized IntPtr both ways.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern IntPtr VLColorMerge_o_TVLColorMerge_o_GetProperty_o_BackgroundColor( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern void VLColorMerge_o_TVLColorMerge_o_SetProperty_o_BackgroundColor( IntPtr _Instance, IntPtr _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern ColorMode VLColorMerge_o_TVLColorMerge_o_GetProperty_o_ColorMode( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern void VLColorMerge_o_TVLColorMerge_o_SetProperty_o_ColorMode( IntPtr _Instance, ColorMode _Value );
	}
}

}
