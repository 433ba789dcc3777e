// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Exported native getter and setter for Enabled, marshalled as bool, each taking the native
	/// instance handle.
	/// </summary>
	class OptionalDisabledPersistent
	{
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled", SetLastError = true)]
		public static extern bool LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled", SetLastError = true)]
		public static extern void LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled(global::System.IntPtr _Instance, bool _Value);
	}
}
