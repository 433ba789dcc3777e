/*
 * Native entry points for the default-enabled master pumping object's Enabled and Priority. Each
 * function takes the native instance handle as its first argument, and the setters also take the
 * new value. Because SetLastError is true, the runtime saves the native error code after each
 * call, so Marshal.GetLastWin32Error can read it. A bool uses the default P/Invoke marshaling as a
 * 4-byte Win32 BOOL.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

#pragma warning disable 1591 // disable warnings on XML comments not being present    
#pragma warning disable 1573 // parameter has no matching param tag in the XML comment (but other parameters do)

namespace Ixvotix.SignalLab.LocalImports
{
	internal class DefaultEnabledMasterPumping
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPDefaultEnabledMasterPumping_o_GetProperty_o_Enabled", SetLastError=true)]
		public static extern bool LPComponent_o_TLPDefaultEnabledMasterPumping_o_GetProperty_o_Enabled(IntPtr _Instance);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPDefaultEnabledMasterPumping_o_SetProperty_o_Enabled", SetLastError=true)]
		public static extern void LPComponent_o_TLPDefaultEnabledMasterPumping_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPDefaultEnabledMasterPumping_o_GetProperty_o_Priority", SetLastError=true)]
		public static extern uint LPComponent_o_TLPDefaultEnabledMasterPumping_o_GetProperty_o_Priority(IntPtr _Instance);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPDefaultEnabledMasterPumping_o_SetProperty_o_Priority", SetLastError=true)]
		public static extern void LPComponent_o_TLPDefaultEnabledMasterPumping_o_SetProperty_o_Priority(IntPtr _Instance, uint _Value);
	}
}
