/*
 * Declares the two native entry points used by DSFilters: one reads the filter at an index and one
 * reads the filter count, each from the list handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	class DSFilters
	{

        [DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )] public static extern IntPtr DSGraphProperty_o_TDSFilters_o_GetProperty_o_Filter( IntPtr _Instance, uint AIndex );
        [DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )] public static extern uint DSGraphProperty_o_TDSFilters_o_GetProperty_o_Count( IntPtr _Instance );
    
	}
}
