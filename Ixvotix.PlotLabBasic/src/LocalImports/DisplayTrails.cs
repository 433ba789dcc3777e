/*
 * Native getters and setters for a trails object's Font, Color and Width, each taking the instance
 * handle. The font is passed as a handle, the color as a signed int, and the width as an unsigned
 * int, so a negative width cannot be expressed.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    class DisplayTrails
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLDisplayTrails_o_GetProperty_o_Font(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataDisplay_o_TSLDisplayTrails_o_SetProperty_o_Font(System.IntPtr _Instance, System.IntPtr _Value);

        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern int SLDataDisplay_o_TSLDisplayTrails_o_GetProperty_o_Color(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataDisplay_o_TSLDisplayTrails_o_SetProperty_o_Color(System.IntPtr _Instance, int _Value);

        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern uint SLDataDisplay_o_TSLDisplayTrails_o_GetProperty_o_Width(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataDisplay_o_TSLDisplayTrails_o_SetProperty_o_Width(System.IntPtr _Instance, uint _Value);
    }
}
