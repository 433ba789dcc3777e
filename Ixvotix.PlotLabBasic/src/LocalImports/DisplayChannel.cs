/*
 * Declares native entry points that get and set the properties of a native display channel: its
 * point data, the indices of its X and Y axes, color, line width, channel mode, mouse cursor and
 * pen style. Each call takes the channel's native instance handle as _Instance, and each property
 * has a matching getter and setter.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab.LocalImports
{
    class DisplayChannel
    {
        /// <summary>
        /// Points travels as a raw pointer to a native object rather than as managed data.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern IntPtr SLDataDisplay_o_TSLDisplayChannel_o_GetProperty_o_Points(IntPtr _Instance);

        /// <summary>
        /// SetLastError lets a caller read the native error code with Marshal.GetLastWin32Error
        /// right after the call.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayChannel_o_SetProperty_o_Points(IntPtr _Instance, IntPtr _Value);
        /// <summary>
        /// The axis indices are exchanged as plain 32-bit integers, and these declarations do no
        /// range check on the managed side.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLDisplayChannel_o_GetProperty_o_XAxisIndex(IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayChannel_o_SetProperty_o_XAxisIndex(IntPtr _Instance, int _Value);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLDisplayChannel_o_GetProperty_o_YAxisIndex(IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayChannel_o_SetProperty_o_YAxisIndex(IntPtr _Instance, int _Value);

        /// <summary>
        /// Color is passed as a raw 32-bit integer, not as a managed color type.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLDisplayChannel_o_GetProperty_o_Color(IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayChannel_o_SetProperty_o_Color(IntPtr _Instance, int _Value);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLDisplayChannel_o_GetProperty_o_Width(IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayChannel_o_SetProperty_o_Width(IntPtr _Instance, int _Value);

        /// <summary>
        /// Enum parameters and results such as ScopeChannelMode marshal as their underlying integer
        /// values.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern ScopeChannelMode SLDataDisplay_o_TSLDisplayChannel_o_GetProperty_o_ChannelMode(IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayChannel_o_SetProperty_o_ChannelMode(IntPtr _Instance, ScopeChannelMode _Value);
        /// <summary>
        /// The getter returns a plain int, while the setter is declared to take a Cursor object.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLDisplayChannel_o_GetProperty_o_MouseCursor(IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayChannel_o_SetProperty_o_MouseCursor(IntPtr _Instance, Cursor _Value);

        /// <summary>
        /// PenStyle crosses the boundary the same way as the channel mode, as an enum value.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern PenStyle SLDataDisplay_o_TSLDisplayChannel_o_GetProperty_o_Style(IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLDisplayChannel_o_SetProperty_o_Style(IntPtr _Instance, PenStyle _Value);
    }
}
