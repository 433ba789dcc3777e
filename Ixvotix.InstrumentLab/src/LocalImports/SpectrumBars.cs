/*
 * Declares the native entry points that the SpectrumBars property class uses to read and write the
 * spectrum-bar settings of an object held by the native library. Each setting has a getter and a
 * setter. Both take the native instance pointer as their first argument. The element-valued
 * settings are exchanged as raw pointers, while the two colors are exchanged as a packed 32-bit
 * value. The pointer is passed through unchanged, so each call needs a live, non-zero instance
 * pointer from the owning wrapper.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// Holds only static extern declarations and is internal, so callers outside this assembly
    /// reach these native settings only through the public wrapper class.
    /// </summary>
    internal class SpectrumBars
    {
        /// <summary>
        /// SetLastError makes the runtime save the native error code after each call, so it can be
        /// read afterwards with Marshal.GetLastWin32Error. The returned value is a raw pointer that
        /// the runtime neither tracks nor frees.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static System.IntPtr ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_Width( System.IntPtr  _Instance );

        /// <summary>
        /// Setters for the element-valued settings receive the value as a raw pointer handed
        /// straight to the native side, so that pointer must stay valid for the whole call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_Width( System.IntPtr  _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static System.IntPtr ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_Height( System.IntPtr  _Instance );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_Height( System.IntPtr  _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static System.IntPtr ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_Offset( System.IntPtr  _Instance );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_Offset( System.IntPtr  _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static System.IntPtr ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_Max( System.IntPtr  _Instance );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_Max( System.IntPtr  _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static System.IntPtr ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_Peaks( System.IntPtr  _Instance );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_Peaks( System.IntPtr  _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static System.IntPtr ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_Blocks( System.IntPtr  _Instance );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_Blocks( System.IntPtr  _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static System.IntPtr ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_Count( System.IntPtr  _Instance );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_Count( System.IntPtr  _Instance, System.IntPtr _Value );

        /// <summary>
        /// ColorGroups uses the same pointer-in, pointer-out shape as the single-element settings,
        /// even though the wrapper exposes it as a collection.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static System.IntPtr ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_ColorGroups( System.IntPtr  _Instance );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_ColorGroups( System.IntPtr  _Instance, System.IntPtr _Value );

        /// <summary>
        /// The color getter returns the color packed into a uint rather than a pointer. The wrapper
        /// turns it back into a System.Drawing.Color through Vcl.Imports.GetFromAlphaColorVCL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static uint ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_Color( System.IntPtr  _Instance );

        /// <summary>
        /// The setter expects the packing the wrapper builds: blue in bits 0-7, green in 8-15, red
        /// in 16-23 and alpha in 24-31. For example, Color.Lime arrives as 0xFF00FF00.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_Color( System.IntPtr  _Instance, uint _Value );

        /// <summary>
        /// BackColor takes and returns the same uint form as Color.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static uint ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_BackColor( System.IntPtr  _Instance );

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public extern static void ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_BackColor( System.IntPtr  _Instance, uint _Value );
    }
}
