/*
 * Declares the platform-invoke entry points in the native package for the gauge center item's Size
 * and Color. Each one takes the instance handle of the native object, and Color travels as a
 * packed ARGB uint.
 */
using System;
using System.Drawing;

using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
    internal class AnalogGaugeCenterItem
    {
		#region Properties

        #region Size
        
        /// <summary>
        /// Size is exchanged as a handle to a separate native object rather than as a value.
        /// </summary>
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern IntPtr ILAnalogInstrument_o_TILAnalogGaugeCenterItem_o_GetProperty_o_Size( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILAnalogInstrument_o_TILAnalogGaugeCenterItem_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value );

        #endregion
        
        #region Color
       
        /// <summary>
        /// Returns the packed uint that the managed getter converts back to a Color; SetLastError
        /// lets Marshal.GetLastWin32Error read the error code after the call.
        /// </summary>
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern uint ILAnalogInstrument_o_TILAnalogGaugeCenterItem_o_GetProperty_o_Color( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILAnalogInstrument_o_TILAnalogGaugeCenterItem_o_SetProperty_o_Color( IntPtr _Instance, uint _Value );

        #endregion
        
        #endregion Properties

    }
}
