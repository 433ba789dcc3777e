/*
 * Declares native entry points that read and write a MouseCursor value, passed as an int, on a
 * native object given by its instance handle.
 */
using System;

namespace Ixvotix.PlotLab.LocalImports
{
	class OptionalAxesCursorDisplayCollectionItem
	{
        /// <summary>
        /// SetLastError lets a caller read the native error code through Marshal.GetLastWin32Error
        /// after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLOptionalAxesCursorDisplayCollectionItem_o_GetProperty_o_MouseCursor(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLOptionalAxesCursorDisplayCollectionItem_o_SetProperty_o_MouseCursor(IntPtr _Instance, int _Value);
	}
}
