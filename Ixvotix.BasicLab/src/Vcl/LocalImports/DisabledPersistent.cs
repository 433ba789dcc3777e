/*
 * Declares P/Invoke entry points that read and write the Enabled flag of a native instance given
 * by handle, marshalling the bool as a single byte both ways.
 */
using System;
using System.Runtime.InteropServices;

namespace Vcl.LocalImports
{
    class DisabledPersistent
    {
		[ DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true , EntryPoint = "LPComponent_o_TLPDisabledPersistent_o_GetProperty_o_Enabled" ) ]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern bool LPComponent_o_TLPDisabledPersistent_o_GetProperty_o_Enabled(IntPtr _Instance);
		[ DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true , EntryPoint = "LPComponent_o_TLPDisabledPersistent_o_SetProperty_o_Enabled" ) ]
		public static extern void LPComponent_o_TLPDisabledPersistent_o_SetProperty_o_Enabled(IntPtr _Instance, [MarshalAs(UnmanagedType.U1)]bool _Value);
	}
}
