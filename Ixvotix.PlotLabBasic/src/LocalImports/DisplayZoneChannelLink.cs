/*
 * Declares the native getters and setters behind the zone-channel link wrapper, each taking the
 * link's native instance handle first; Highlighting and Points pass through as handles to nested
 * native objects.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
    class DisplayZoneChannelLink
    {

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLDataChart_o_TSLDisplayZoneChannelLink_o_GetProperty_o_Highlighting(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataChart_o_TSLDisplayZoneChannelLink_o_SetProperty_o_Highlighting(
            System.IntPtr _Instance,
            System.IntPtr _Value
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLDataChart_o_TSLDisplayZoneChannelLink_o_GetProperty_o_Points(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataChart_o_TSLDisplayZoneChannelLink_o_SetProperty_o_Points(
            System.IntPtr _Instance,
            System.IntPtr _Value
            );

        /// <summary>
        /// Data has only a getter; the managed wrapper calls it from GetNativeDataHandle and
        /// VCL_PopulateFromStorage to rebuild its Data child.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLDataChart_o_TSLDisplayZoneChannelLink_o_GetProperty_o_Data(
            System.IntPtr _Instance
            );

    }
}
