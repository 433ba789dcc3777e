/*
 * Declares raw P/Invoke entry points into the native package for the toolbar's Position, Buttons
 * and CountRows properties, each taking the native instance pointer first. From Ixvotix.PlotLab
 * the class is referenced as LocalImports.DisplayToolBar, because there the bare name means the
 * managed wrapper.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    internal class DisplayToolBar
    {
        /// <summary>
        /// Position and Buttons cross the boundary as pointers to native sub-objects rather than as
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBar_o_GetProperty_o_Position", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBar_o_GetProperty_o_Position( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBar_o_SetProperty_o_Position", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBar_o_SetProperty_o_Position( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBar_o_GetProperty_o_Buttons", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBar_o_GetProperty_o_Buttons( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBar_o_SetProperty_o_Buttons", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBar_o_SetProperty_o_Buttons( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// The wrapper calls this pair only while it holds a non-zero handle and no buffer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBar_o_GetProperty_o_CountRows", SetLastError=true )]
        extern public static int SLDataDisplay_o_TSLDisplayToolBar_o_GetProperty_o_CountRows( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBar_o_SetProperty_o_CountRows", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBar_o_SetProperty_o_CountRows( System.IntPtr _Instance, int _Value );

    }

}
