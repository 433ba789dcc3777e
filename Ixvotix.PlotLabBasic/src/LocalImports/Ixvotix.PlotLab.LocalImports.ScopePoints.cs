/*
 * Declares the native accessors for a scope-points object, which has Brush, Pen, Visible, Shape,
 * Size and UseChannelColor values. Each call takes the object's instance handle first.
 * SetLastError lets callers read the native error code afterwards with Marshal.GetLastWin32Error.
 */
using System;

namespace Ixvotix.PlotLab.LocalImports
{
	class ScopePoints
	{
        /// <summary>
        /// Brush and Pen are exchanged as IntPtr handles to native sub-objects, not as managed
        /// drawing objects. A caller has to wrap or supply such a handle itself.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern IntPtr SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_Brush(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_Brush(IntPtr _Instance, IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern IntPtr SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_Pen(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);
        /// <summary>
        /// A bool with no MarshalAs attribute is marshalled as the default four-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern bool SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_Visible(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_Visible(IntPtr _Instance, bool _Value);
        /// <summary>
        /// Shape passes directly as the ScopePointsShape enum, so its underlying integer values go
        /// across unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern Ixvotix.PlotLab.ScopePointsShape SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_Shape(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_Shape(IntPtr _Instance, Ixvotix.PlotLab.ScopePointsShape _Value);
        /// <summary>
        /// Size is unsigned, so a negative value cannot be passed. A cast from a negative int would
        /// wrap to a large number.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern uint SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_Size(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_Size(IntPtr _Instance, uint _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern bool SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_UseChannelColor(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_UseChannelColor(IntPtr _Instance, bool _Value);
	}
}
