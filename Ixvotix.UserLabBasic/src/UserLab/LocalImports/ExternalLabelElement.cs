/*
 * Declares P/Invoke get and set entry points in the native package for an external label element's
 * InputPin, passed and returned as raw IntPtr values tied to an instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.UserLab.LocalImports
{
	class ExternalLabelElement
	{
		[DllImport( "VSUserLabBasicPkg260.bpl", EntryPoint="ULLabel_o_TULExternalLabelElement_o_GetProperty_o_InputPin", SetLastError=true)]
		public static extern IntPtr ULLabel_o_TULExternalLabelElement_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport( "VSUserLabBasicPkg260.bpl", EntryPoint="ULLabel_o_TULExternalLabelElement_o_SetProperty_o_InputPin", SetLastError=true)]
		public static extern void ULLabel_o_TULExternalLabelElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value);

	}
}
