/*
 * Declares native entry points for the per-button settings of the display toolbar: fifteen
 * buttons, from Setup and Run through zoom, pan, copy, print, save and custom. Each button has a
 * getter returning a pointer to a native settings object and a setter taking one, both keyed by
 * the native toolbar-buttons instance. The runtime binds the library and each export lazily on
 * first call. A missing package or export therefore surfaces as DllNotFoundException or
 * EntryPointNotFoundException at that call.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    /// <summary>
    /// Has only static members, and internal keeps these raw calls inside the assembly.
    /// </summary>
    internal class DisplayToolBarButtons
    {
        /// <summary>
        /// The EntryPoint string, not the C# method name, selects the export. The managed name
        /// could change without breaking binding, but the export name must stay exact.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Setup", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Setup( System.IntPtr _Instance );

        /// <summary>
        /// With SetLastError set, the marshaler saves the thread's last error after the call. Read
        /// it through Marshal.GetLastWin32Error before another interop call overwrites it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Setup", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Setup( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// IntPtr follows the process pointer size, so the native package must have the same
        /// bitness as the process.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Run", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Run( System.IntPtr _Instance );

        /// <summary>
        /// No calling convention is given, so the DllImport default applies and the native exports
        /// must use it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Run", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Run( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// The returned pointer is only a number to managed code; the garbage collector neither
        /// tracks nor frees what it points to.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Hold", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Hold( System.IntPtr _Instance );

        /// <summary>
        /// Passing IntPtr.Zero as _Value is marshalled as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Hold", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Hold( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// ZoomOff opens the zoom group: ZoomOff, ZoomPrevious, ZoomNext, ZoomIn and ZoomOut all
        /// share this getter and setter shape.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomOff", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomOff( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomOff", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomOff( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomPrevious", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomPrevious( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomPrevious", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomPrevious( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomNext", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomNext( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomNext", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomNext( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomIn", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomIn( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomIn", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomIn( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomOut", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomOut( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomOut", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomOut( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// ZoomMode, PanMode and XYZoomOn are the mode-related buttons.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomMode", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_ZoomMode( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomMode", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_ZoomMode( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_PanMode", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_PanMode( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_PanMode", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_PanMode( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// Every pair shares one signature, so swapping two entry points still compiles; only the
        /// EntryPoint text tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_XYZoomOn", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_XYZoomOn( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_XYZoomOn", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_XYZoomOn( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// Copy, Print and Save form the output group and are declared the same way.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Copy", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Copy( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Copy", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Copy( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Print", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Print( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Print", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Print( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Save", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Save( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Save", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Save( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// Custom is the last of the fifteen pairs.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Custom", SetLastError=true )]
        extern public static System.IntPtr SLDataDisplay_o_TSLDisplayToolBarButtons_o_GetProperty_o_Custom( System.IntPtr _Instance );

        /// <summary>
        /// Setters return nothing, so the only failure report available after the call is the saved
        /// last error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Custom", SetLastError=true )]
        extern public static void SLDataDisplay_o_TSLDisplayToolBarButtons_o_SetProperty_o_Custom( System.IntPtr _Instance, System.IntPtr _Value );

    }

}
