/*
 * Declares the four native entry points behind the credentials' user name and password. Each
 * getter returns a native string handle for the given instance, and each setter passes the managed
 * string as a null-terminated UTF-16 pointer.
 */
using System;

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		internal class ASFCredentials
		{
			/// <summary>
			/// The caller converts the returned handle and releases it through
			/// VCL_GetStringFromInstance_Release. SetLastError lets Marshal.GetLastWin32Error read
			/// the native error code after any of these calls.
			/// </summary>
			[System.Runtime.InteropServices.DllImport( "VSAudioLabBasicPkgD16.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLASFCredentials_o_GetProperty_o_UserName", SetLastError = true)]
			public extern static IntPtr MLWMFBaseComponent_o_TMLASFCredentials_o_GetProperty_o_UserName(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport( "VSAudioLabBasicPkgD16.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLASFCredentials_o_SetProperty_o_UserName", SetLastError = true)]
			public extern static void MLWMFBaseComponent_o_TMLASFCredentials_o_SetProperty_o_UserName(IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);

			[System.Runtime.InteropServices.DllImport( "VSAudioLabBasicPkgD16.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLASFCredentials_o_GetProperty_o_Password", SetLastError = true)]
			public extern static IntPtr MLWMFBaseComponent_o_TMLASFCredentials_o_GetProperty_o_Password(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport( "VSAudioLabBasicPkgD16.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLASFCredentials_o_SetProperty_o_Password", SetLastError = true)]
			public extern static void MLWMFBaseComponent_o_TMLASFCredentials_o_SetProperty_o_Password(IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);
		}
	}
}
