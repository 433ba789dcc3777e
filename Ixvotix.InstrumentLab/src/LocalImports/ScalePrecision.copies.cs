// Moved from LocalImports/ScalePrecision.cs: repeats the ScalePrecision imports of LocalImports/ClassLocalImportDefinitions.cs, which is built.
namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Getter and setter pairs for two properties of a native scale precision object, each reached
	/// through the instance pointer passed first: NumberDigits crosses as an unsigned 32-bit value
	/// and FixedPrecision as a bool, which default marshaling passes as a 4-byte Win32 BOOL.
	/// SetLastError makes the runtime keep each call's native error code for
	/// Marshal.GetLastWin32Error.
	/// </summary>
	internal class ScalePrecision
	{

		// ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_NumberDigits
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static uint ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_NumberDigits(IntPtr _Instance);
		// ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_NumberDigits
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_NumberDigits(IntPtr _Instance, uint _Value);

		// ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_FixedPrecision
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static bool ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_FixedPrecision(IntPtr _Instance);
		// ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_FixedPrecision
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_FixedPrecision(IntPtr _Instance, bool _Value);
	}
}
