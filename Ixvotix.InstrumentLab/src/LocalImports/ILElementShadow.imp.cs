/*
 * Declares the platform-invoke getter and setter for the Visible flag of a native element shadow,
 * each of which takes the instance handle.
 */
using System;

using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
    internal class ElementShadow
    {
		#region Properties

        #region Visible
        
        /// <summary>
        /// bool uses the default P/Invoke marshalling here, which is a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern bool ILAnalogInstrument_o_TILElementShadow_o_GetProperty_o_Visible( IntPtr _Instance );

        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
        public static extern void ILAnalogInstrument_o_TILElementShadow_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );

        #endregion
        
        #endregion Properties

    }
}
