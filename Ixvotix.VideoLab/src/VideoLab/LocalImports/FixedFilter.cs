/*
 * Binds the native getters and setters for the fixed filter's MaskSize and FilterType. Each takes
 * the instance pointer first and saves the last error after the call, and the enums travel as
 * their underlying integers.
 */
using Vcl;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Ixvotix.VideoLab;
using Ixvotix;

namespace Ixvotix.VideoLab.LocalImports
{
	class FixedFilter
	{
		/// <summary>
		/// FixedMaskSize and FixedFilterType must keep the native values' integer size and
		/// numbering, since no conversion happens in between.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFixedFilter_o_TVLFixedFilter_o_GetProperty_o_MaskSize", SetLastError=true )] public static extern FixedMaskSize VLFixedFilter_o_TVLFixedFilter_o_GetProperty_o_MaskSize( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFixedFilter_o_TVLFixedFilter_o_SetProperty_o_MaskSize", SetLastError=true )] public static extern void VLFixedFilter_o_TVLFixedFilter_o_SetProperty_o_MaskSize( System.IntPtr _Instance, FixedMaskSize _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFixedFilter_o_TVLFixedFilter_o_GetProperty_o_FilterType", SetLastError=true )] public static extern FixedFilterType VLFixedFilter_o_TVLFixedFilter_o_GetProperty_o_FilterType( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFixedFilter_o_TVLFixedFilter_o_SetProperty_o_FilterType", SetLastError=true )] public static extern void VLFixedFilter_o_TVLFixedFilter_o_SetProperty_o_FilterType( System.IntPtr _Instance, FixedFilterType _Value );
	}
}
