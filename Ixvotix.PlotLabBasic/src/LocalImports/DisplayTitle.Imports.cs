/*
 * Native getter and setter for a display title's AdditionalTitles collection, passed as a native
 * handle.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    class DisplayTitle
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLDisplayTitle_o_GetProperty_o_AdditionalTitles(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataDisplay_o_TSLDisplayTitle_o_SetProperty_o_AdditionalTitles(System.IntPtr _Instance, System.IntPtr _Value);
    }
}
