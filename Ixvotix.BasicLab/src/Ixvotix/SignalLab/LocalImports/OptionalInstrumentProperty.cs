/*
 * Declares the native getter and setter for the Visible flag of an optional instrument property,
 * each addressed by the object's native instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	internal class OptionalInstrumentProperty
	{
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern bool ULBasicControl_o_TULOptionalInstrumentProperty_o_GetProperty_o_Visible(IntPtr _Instance);
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void ULBasicControl_o_TULOptionalInstrumentProperty_o_SetProperty_o_Visible(IntPtr _Instance, bool _Value);

	}
}
