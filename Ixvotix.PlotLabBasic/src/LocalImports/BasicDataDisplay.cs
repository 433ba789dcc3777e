/*
 * Declares the native entry points that a basic data display wrapper calls: property getters and
 * setters, plus display methods for zooming, navigation, hold, zoom history, clipboard, image
 * export, printing and refresh. Each function takes the native instance handle as its first
 * argument and is resolved from the native library named in DllImport on first call. SetLastError
 * is set on every declaration, so Marshal.GetLastWin32Error can read the error code right after a
 * call. Overloads of one native method are separate exports whose names end with their parameter
 * list.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
    /// <summary>
    /// Internal by default, so only this assembly can call these imports; the class holds no state.
    /// </summary>
    class BasicDataDisplay
    {

        /// <summary>
        /// Returns a handle to the nested native zooming object, not a copy of its values; the
        /// setter below takes such a handle.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLBasicDataDisplay_o_TSLBasicDataDisplay_o_GetProperty_o_Zooming(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_SetProperty_o_Zooming(
            System.IntPtr _Instance,
            System.IntPtr _Value
            );

        /// <summary>
        /// The enum is marshaled by value as its underlying integer, so the numbering and size of
        /// DisplayNavigateMode must match the native type.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern DisplayNavigateMode SLBasicDataDisplay_o_TSLBasicDataDisplay_o_GetProperty_o_NavigateMode(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_SetProperty_o_NavigateMode(
            System.IntPtr _Instance,
            DisplayNavigateMode _Value
            );

        /// <summary>
        /// A bool return uses the default four-byte Win32 BOOL marshaling, where any nonzero value
        /// reads as true; the same holds for the other bool results and arguments here.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern bool SLBasicDataDisplay_o_TSLBasicDataDisplay_o_GetProperty_o_CanRedoZoom(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern bool SLBasicDataDisplay_o_TSLBasicDataDisplay_o_GetProperty_o_CanUndoZoom(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern bool SLBasicDataDisplay_o_TSLBasicDataDisplay_o_GetProperty_o_CanZoomOut(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern bool SLBasicDataDisplay_o_TSLBasicDataDisplay_o_GetProperty_o_CanZoomIn(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern bool SLBasicDataDisplay_o_TSLBasicDataDisplay_o_GetProperty_o_Hold(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_SetProperty_o_Hold(
            System.IntPtr _Instance,
            bool _Value
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomOff(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomBy_o_Real(
            System.IntPtr _Instance,
            double AValue
            );

        /// <summary>
        /// Same single-factor zoom as the previous import, plus a SaveHistory flag passed through
        /// to the native call.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomBy_o_Real_o_Boolean(
            System.IntPtr _Instance,
            double AValue,
            bool SaveHistory
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomBy_o_Real_o_Real(
            System.IntPtr _Instance,
            double XValue,
            double YValue
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomBy_o_Real_o_Real_o_Boolean(
            System.IntPtr _Instance,
            double XValue,
            double YValue,
            bool SaveHistory
            );

        /// <summary>
        /// ZoomTo and ZoomToData take bounds in the order XMin, XMax, YMin, YMax; all four are
        /// doubles, so swapping the middle two mixes the axes without any compile error.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomTo_o_Real_o_Real_o_Real_o_Real(
            System.IntPtr _Instance,
            double XMin,
            double XMax,
            double YMin,
            double YMax
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomTo_o_Real_o_Real_o_Real_o_Real_o_Boolean(
            System.IntPtr _Instance,
            double XMin,
            double XMax,
            double YMin,
            double YMax,
            bool SaveHistory
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomToData_o_Real_o_Real_o_Real_o_Real(
            System.IntPtr _Instance,
            double XMin,
            double XMax,
            double YMin,
            double YMax
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomToData_o_Real_o_Real_o_Real_o_Real_o_Boolean(
            System.IntPtr _Instance,
            double XMin,
            double XMax,
            double YMin,
            double YMax,
            bool SaveHistory
            );

        /// <summary>
        /// UndoZoom and RedoZoom pair with the CanUndoZoom and CanRedoZoom queries above, which a
        /// caller can check first.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_UndoZoom(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_RedoZoom(
            System.IntPtr _Instance
            );

        /// <summary>
        /// CopyToClipboard, Print and InvalidateRefresh take only the instance handle and return
        /// nothing, so no result comes back through a return value.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_CopyToClipboard(
            System.IntPtr _Instance
            );

        /// <summary>
        /// FileName is marshaled as a null-terminated UTF-16 string; the pointer the native side
        /// receives is valid only for the duration of the call.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_SaveToBitmap_o_String(
            System.IntPtr _Instance,
            [MarshalAs(UnmanagedType.LPWStr)] string FileName
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_SaveToJpeg_o_String(
            System.IntPtr _Instance,
            [MarshalAs(UnmanagedType.LPWStr)] string FileName
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_Print(
            System.IntPtr _Instance
            );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_InvalidateRefresh(
            System.IntPtr _Instance
            );

    }
}
