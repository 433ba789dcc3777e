using System;

namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Mouse cursor accessor; the getter returns an int, but the setter takes a Cursor object.
	/// </summary>
	class OptionalAxesCursorDisplayCollectionItem
	{
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLOptionalAxesCursorDisplayCollectionItem_o_GetProperty_o_MouseCursor(IntPtr _Instance);
        /// <summary>
        /// The setter marshals a managed Cursor, not the int form the getter returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLOptionalAxesCursorDisplayCollectionItem_o_SetProperty_o_MouseCursor(IntPtr _Instance, System.Windows.Forms.Cursor _Value);
	}
}
