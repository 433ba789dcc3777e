/*
 * Native getter and setter for a collection item's Title, with the title object passed as a native
 * handle.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    class DisplayTitleCollectionItem
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLDisplayTitleCollectionItem_o_GetProperty_o_Title(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataDisplay_o_TSLDisplayTitleCollectionItem_o_SetProperty_o_Title(System.IntPtr _Instance, System.IntPtr _Value);
    }
}
