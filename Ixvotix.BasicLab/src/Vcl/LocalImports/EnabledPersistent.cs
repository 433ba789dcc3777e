/*
 * Reads and writes the native object's Enabled flag through a getter and setter pair of P/Invoke
 * calls, each passing the instance handle through unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Vcl.LocalImports
{
    class EnabledPersistent
    {
		/// <summary>
		/// Entry points for the native TLPEnabledPersistent class, taking its native instance
		/// handle.
		/// </summary>
		[ DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true , EntryPoint = "LPComponent_o_TLPEnabledPersistent_o_GetProperty_o_Enabled" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool LPComponent_o_TLPEnabledPersistent_o_GetProperty_o_Enabled(IntPtr _Instance);
		/// <summary>
		/// Sends the flag as one byte, matching the getter's return marshalling.
		/// </summary>
		[ DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true , EntryPoint = "LPComponent_o_TLPEnabledPersistent_o_SetProperty_o_Enabled" ) ]
		public static extern void LPComponent_o_TLPEnabledPersistent_o_SetProperty_o_Enabled(IntPtr _Instance, [MarshalAs(UnmanagedType.U1)]bool _Value);
	}
}
