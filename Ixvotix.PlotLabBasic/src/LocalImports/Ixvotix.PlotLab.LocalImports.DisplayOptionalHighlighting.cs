/*
 * Declares the native entry points that read and write a highlighting object's Enabled flag and
 * Color, each addressed by its instance handle. SetLastError lets callers read the native error
 * code with Marshal.GetLastWin32Error.
 */
using System;

namespace Ixvotix.PlotLab.LocalImports
{
	class DisplayOptionalHighlighting
	{
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern bool SLDataDisplay_o_TSLDisplayOptionalHighlighting_o_GetProperty_o_Enabled(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayOptionalHighlighting_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);
        /// <summary>
        /// Color crosses the boundary as a native int encoding, not as System.Drawing.Color.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLDisplayOptionalHighlighting_o_GetProperty_o_Color(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayOptionalHighlighting_o_SetProperty_o_Color(IntPtr _Instance, int _Value);
	}
}
