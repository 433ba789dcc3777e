/*
 * Declares native getters and setters for the X and Y axis indexes of an optional axes display
 * collection item, each addressed by its instance handle. Indexes pass as plain int with no range
 * check on this side.
 */
using System;

namespace Ixvotix.PlotLab.LocalImports
{
	class OptionalAxesDisplayCollectionItem
	{
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_GetProperty_o_XAxisIndex(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_SetProperty_o_XAxisIndex(IntPtr _Instance, int _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_GetProperty_o_YAxisIndex(IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_SetProperty_o_YAxisIndex(IntPtr _Instance, int _Value);
	}
}
