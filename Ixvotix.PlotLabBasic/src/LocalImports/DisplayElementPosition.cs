/*
 * Declares the four native calls that read and write the X and Y doubles of a native element
 * position. Each takes the native instance handle first and passes the double by value.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    class DisplayElementPosition
    {
        /// <summary>
        /// The managed X getter calls this only when no buffered X is assigned and the handle is
        /// non-zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayElementPosition_o_GetProperty_o_X", SetLastError = true)]
        public static extern double SLDataDisplay_o_TSLDisplayElementPosition_o_GetProperty_o_X(System.IntPtr _Instance);
        /// <summary>
        /// Reached from the managed setter only when no buffer is held, including when buffered
        /// values are pushed out.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayElementPosition_o_SetProperty_o_X", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayElementPosition_o_SetProperty_o_X(System.IntPtr _Instance,double _Value);
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayElementPosition_o_GetProperty_o_Y", SetLastError = true)]
        public static extern double SLDataDisplay_o_TSLDisplayElementPosition_o_GetProperty_o_Y(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayElementPosition_o_SetProperty_o_Y", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayElementPosition_o_SetProperty_o_Y(System.IntPtr _Instance,double _Value);
    }
}
