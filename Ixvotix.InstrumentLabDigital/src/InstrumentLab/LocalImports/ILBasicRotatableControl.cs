/*
 * Declares the native entry points for rotation settings: the Angle and Width floats of a rotation
 * object, and the Rotation object handle of a rotatable control. Every call takes the native
 * instance handle first. Each function is imported from the same native package with SetLastError
 * set, so the runtime saves the thread's last error after each call.
 */
using System;

// Ixvotix.InstrumentLab.ILBasicRotatableControl
// Version: 8.0.0.30

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Get/set pairs used by the Rotation wrapper class. Values cross as Single, with no conversion
	/// on this side.
	/// </summary>
	internal class Rotation
	{
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILRotation_o_GetProperty_o_Angle", SetLastError = true)]
		public static extern Single ILBasicInstrument_o_TILRotation_o_GetProperty_o_Angle(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILRotation_o_SetProperty_o_Angle", SetLastError = true)]
		public static extern void ILBasicInstrument_o_TILRotation_o_SetProperty_o_Angle(IntPtr _Instance, Single _Value);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILRotation_o_GetProperty_o_Width", SetLastError = true)]
		public static extern Single ILBasicInstrument_o_TILRotation_o_GetProperty_o_Width(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILRotation_o_SetProperty_o_Width", SetLastError = true)]
		public static extern void ILBasicInstrument_o_TILRotation_o_SetProperty_o_Width(IntPtr _Instance, Single _Value);

	}

	/*  Ixvotix.InstrumentLab.BasicRotatableControl.Rotation = property (Ixvotix.InstrumentLab.Rotation)
	Specifies rotation properties of the instrument control. */

	internal class BasicRotatableControl
	{
		/// <summary>
		/// The Rotation property crosses as an IntPtr handle to a nested native object, not as a
		/// value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILBasicRotatableControl_o_GetProperty_o_Rotation", SetLastError = true)]
		public static extern IntPtr ILBasicInstrument_o_TILBasicRotatableControl_o_GetProperty_o_Rotation(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILBasicRotatableControl_o_SetProperty_o_Rotation", SetLastError = true)]
		public static extern void ILBasicInstrument_o_TILBasicRotatableControl_o_SetProperty_o_Rotation(IntPtr _Instance, IntPtr _Value);

	}
}
