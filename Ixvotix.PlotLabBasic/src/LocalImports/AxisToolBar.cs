/*
 * Declares the native entry points that read and write the Buttons property of a native axis
 * toolbar, each taking the toolbar's native instance handle as _Instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
    class AxisToolBar
    {
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern IntPtr SLDataDisplay_o_TSLAxisToolBar_o_GetProperty_o_Buttons(IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLAxisToolBar_o_SetProperty_o_Buttons(IntPtr _Instance, IntPtr _Value);
    }
}
