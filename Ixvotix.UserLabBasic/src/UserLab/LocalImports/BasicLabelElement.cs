/*
 * Declares P/Invoke entry points in the native package for reading and writing a basic label
 * element's Position and Size through an instance handle. With SetLastError, callers can read the
 * native error code with Marshal.GetLastWin32Error after each call. Inside Ixvotix.UserLab, C#
 * name lookup resolves the bare name BasicLabelElement to the component class, not to this one.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.UserLab.LocalImports
{
	class BasicLabelElement
	{
		[DllImport( "VSUserLabBasicPkg260.bpl", EntryPoint="ULLabel_o_TULBasicLabelElement_o_GetProperty_o_Position", SetLastError=true )]
		public static extern IntPtr ULLabel_o_TULBasicLabelElement_o_GetProperty_o_Position( IntPtr _Instance );

		[DllImport( "VSUserLabBasicPkg260.bpl", EntryPoint="ULLabel_o_TULBasicLabelElement_o_SetProperty_o_Position", SetLastError=true )]
		public static extern void ULLabel_o_TULBasicLabelElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value);

		[DllImport( "VSUserLabBasicPkg260.bpl", EntryPoint="ULLabel_o_TULBasicLabelElement_o_GetProperty_o_Size", SetLastError=true )]
		public static extern IntPtr ULLabel_o_TULBasicLabelElement_o_GetProperty_o_Size( IntPtr _Instance );

		[DllImport( "VSUserLabBasicPkg260.bpl", EntryPoint="ULLabel_o_TULBasicLabelElement_o_SetProperty_o_Size", SetLastError=true )]
		public static extern void ULLabel_o_TULBasicLabelElement_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value);

	}
}
