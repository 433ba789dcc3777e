/*
 * Declares the native calls for a text label: getters and setters for its Position and Font, which
 * exchange native object handles as IntPtr, and a read of its IsDynamic flag.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    class DisplayTextLabel
    {
        /// <summary>
        /// Returns a handle to the native position object; X and Y are read through that object,
        /// not returned here.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayTextLabel_o_GetProperty_o_Position", SetLastError = true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLDisplayTextLabel_o_GetProperty_o_Position(System.IntPtr _Instance);
        /// <summary>
        /// Expects a handle to an existing native position object as the new value.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayTextLabel_o_SetProperty_o_Position", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayTextLabel_o_SetProperty_o_Position(System.IntPtr _Instance,System.IntPtr _Value);
        /// <summary>
        /// Font is exchanged the same way, as a native object handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayTextLabel_o_GetProperty_o_Font", SetLastError = true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLDisplayTextLabel_o_GetProperty_o_Font(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayTextLabel_o_SetProperty_o_Font", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayTextLabel_o_SetProperty_o_Font(System.IntPtr _Instance,System.IntPtr _Value);
        /// <summary>
        /// The managed IsDynamic property calls this on every read. The result is marshalled as a
        /// one-byte boolean, and no setter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayTextLabel_o_GetProperty_o_IsDynamic", SetLastError = true)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool SLDataDisplay_o_TSLDisplayTextLabel_o_GetProperty_o_IsDynamic(System.IntPtr _Instance);
    }
}
