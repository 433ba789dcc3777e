/*
 * Declares the native getter and setter for a border's Proportional flag, addressed by instance
 * handle; SetLastError lets callers read the native error code afterward.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	internal class ProportionalControlBorder
	{
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern bool ULBasicControl_o_TULProportionalControlBorder_o_GetProperty_o_Proportional(IntPtr _Instance);
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void ULBasicControl_o_TULProportionalControlBorder_o_SetProperty_o_Proportional(IntPtr _Instance, bool _Value);
	}
}
