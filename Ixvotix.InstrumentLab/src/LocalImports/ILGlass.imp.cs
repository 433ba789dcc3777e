/*
 * Declares the platform-invoke getters and setters in the native package for the glass cover's
 * Visible, Color and LightColor. Every entry takes the native instance handle first, and both
 * colors travel as packed ARGB uints that the managed Glass class builds and decodes.
 */
using System;
using System.Drawing;

using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
    internal class Glass
    {
		#region Properties

        #region Visible
        
        /// <summary>
        /// bool uses the default P/Invoke marshalling, which is a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern bool ILAnalogInstrument_o_TILGlass_o_GetProperty_o_Visible( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILAnalogInstrument_o_TILGlass_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );

        #endregion
        
        #region Color
       
        /// <summary>
        /// The uint holds A in its top byte, then R, G and B, the same layout Glass packs when it
        /// sets the color.
        /// </summary>
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern uint ILAnalogInstrument_o_TILGlass_o_GetProperty_o_Color( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILAnalogInstrument_o_TILGlass_o_SetProperty_o_Color( IntPtr _Instance, uint _Value );

        #endregion
        
        #region LightColor
       
        /// <summary>
        /// Uses the same packed layout as Color; SetLastError lets Marshal.GetLastWin32Error read
        /// the error code after the call.
        /// </summary>
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern uint ILAnalogInstrument_o_TILGlass_o_GetProperty_o_LightColor( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILAnalogInstrument_o_TILGlass_o_SetProperty_o_LightColor( IntPtr _Instance, uint _Value );

        #endregion
        
        #endregion Properties

    }
}
