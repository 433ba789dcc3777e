// Moved from ProgressBarBlock_Impl.cs: repeats LocalImports/ProgressBarBlock.cs, which is built.
namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// Entry points into the native package for the three block flags; each takes the native
    /// instance handle.
    /// </summary>
    internal class ProgressBarBlock
    {
         		 /// <summary>
         		 /// SetLastError=true makes the runtime save the native last-error code after each
         		 /// call, so Marshal.GetLastWin32Error can read it before another interop call
         		 /// overwrites it.
         		 /// </summary>
         		 [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern bool ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Enabled(System.IntPtr  _Instance);
        /// <summary>
        /// The bool parameters and results use default interop marshalling, which passes them as a
        /// four-byte Win32 BOOL.
        /// </summary>
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Enabled(System.IntPtr  _Instance, bool  _Value);
        		 /// <summary>
        		 /// Monolithic uses the same getter and setter pairing as Enabled, taking the
        		 /// instance handle first.
        		 /// </summary>
        		 [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern bool ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Monolithic(System.IntPtr  _Instance);
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Monolithic(System.IntPtr  _Instance, bool  _Value);
        		 /// <summary>
        		 /// Each entry point is bound by its exact exported name on first call, so a
        		 /// missing export throws EntryPointNotFoundException at that call.
        		 /// </summary>
        		 [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern bool ILProgressBar_o_TILProgressBarBlock_o_GetProperty_o_Monochrome(System.IntPtr  _Instance);
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILProgressBar_o_TILProgressBarBlock_o_SetProperty_o_Monochrome(System.IntPtr  _Instance, bool  _Value);
    }
}
