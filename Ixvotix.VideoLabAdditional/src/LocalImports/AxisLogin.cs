/*
 * Declares the native exports that read and write the login user name and password on a native
 * instance handle. Getters return a pointer that callers convert and release through
 * Imports.VCL_GetStringFromInstance_Release, and setters pass the string as a wide-character
 * pointer.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class AxisLogin
	{
		[DllImport("VSVideoLabAdditionalPkgD16.bpl", SetLastError = true)]
		public static extern IntPtr VLAxisCapture_o_TVLAxisLogin_o_GetProperty_o_UserName( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgD16.bpl", SetLastError = true)]
		public static extern void VLAxisCapture_o_TVLAxisLogin_o_SetProperty_o_UserName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );

		[DllImport("VSVideoLabAdditionalPkgD16.bpl", SetLastError = true)]
		public static extern IntPtr VLAxisCapture_o_TVLAxisLogin_o_GetProperty_o_Password( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgD16.bpl", SetLastError = true)]
		public static extern void VLAxisCapture_o_TVLAxisLogin_o_SetProperty_o_Password( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );
	}
}
