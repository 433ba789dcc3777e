/*
 * Native accessors for the trail color and width used by the managed DisplayTrails wrapper. Color
 * crosses the boundary as int and Width as uint, and all four take the native instance pointer.
 */
using System;

namespace Ixvotix.PlotLab.LocalImports
{
    internal class DisplayTrails
    {
        /// <summary>
        /// The wrapper turns this int back into a System.Drawing.Color with
        /// Vcl.Imports.GetFromColorVCL and produces it with GetVCLColor.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayTrails_o_GetProperty_o_Color", SetLastError=true )]
        extern public static int SLDataDisplay_o_TSLDisplayTrails_o_GetProperty_o_Color( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayTrails_o_SetProperty_o_Color", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayTrails_o_SetProperty_o_Color( System.IntPtr _Instance, int _Value );

        /// <summary>
        /// Width is unsigned at the boundary, matching the uint property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayTrails_o_GetProperty_o_Width", SetLastError=true )]
        extern public static uint SLDataDisplay_o_TSLDisplayTrails_o_GetProperty_o_Width( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayTrails_o_SetProperty_o_Width", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayTrails_o_SetProperty_o_Width( System.IntPtr _Instance, uint _Value );

    }

}
