/*
 * Declares the native getter and setter for a rectangle border's Shape, with BorderShape
 * marshalled as its underlying Int32 value, so Ellipse passes as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	internal class RectControlBorder
	{
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern Ixvotix.SignalLab.BorderShape ULBasicControl_o_TULRectControlBorder_o_GetProperty_o_Shape(IntPtr _Instance);
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void ULBasicControl_o_TULRectControlBorder_o_SetProperty_o_Shape(IntPtr _Instance, Ixvotix.SignalLab.BorderShape _Value);
	}
}
