/*
 * Native entry points that read a language object's ID and localized name from its instance
 * handle, with the error code saved after each call.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

#pragma warning disable 1591 // disable warnings on XML comments not being present    
#pragma warning disable 1573 // parameter has no matching param tag in the XML comment (but other parameters do)

namespace Ixvotix.SignalLab.LocalImports
{
	internal class Language
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPLanguage_o_GetProperty_o_ID", SetLastError=true)]
		public static extern uint LPComponent_o_TLPLanguage_o_GetProperty_o_ID(IntPtr _Instance);

		/// <summary>
		/// Returns a pointer to a native string instance, not a managed string; the caller must
		/// convert and release it.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPLanguage_o_GetProperty_o_LocalizedName", SetLastError=true)]
		public static extern IntPtr LPComponent_o_TLPLanguage_o_GetProperty_o_LocalizedName(IntPtr _Instance);

	}
}
