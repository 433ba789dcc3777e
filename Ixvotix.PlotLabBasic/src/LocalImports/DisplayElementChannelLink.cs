/*
 * Declares the native getter and setter for the ChannelIndex property of a native display
 * element's channel link, exchanging the index as a 32-bit integer through the link's instance
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
    class DisplayElementChannelLink
    {
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLDisplayElementChannelLink_o_GetProperty_o_ChannelIndex(IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayElementChannelLink_o_SetProperty_o_ChannelIndex(IntPtr _Instance, int _Value);
    }
}
