// Moved from Ixvotix.InstrumentLab.ThermometerExternal.cs (inside namespace Ixvotix.InstrumentLab): repeats LocalImports/Ixvotix.InstrumentLab.ExternalThermometer.cs, which is built.
namespace LocalImports
{
	/// <summary>
	/// Native entry points for an external thermometer. Each setter and getter takes the native
	/// instance pointer first and writes or returns a double.
	/// </summary>
	static class ExternalThermometer
	{
		/// <summary>
		/// SetLastError keeps the native error code so that Marshal.GetLastWin32Error can read it
		/// after the call.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILExternalThermometer_o_SetProperty_o_Value(IntPtr _Instance, double _Value);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern double ILThermometer_o_TILExternalThermometer_o_GetProperty_o_Value(IntPtr _Instance);
		/// <summary>
		/// Min and Max follow the same pattern as Value.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILExternalThermometer_o_SetProperty_o_Min(IntPtr _Instance, double _Value);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern double ILThermometer_o_TILExternalThermometer_o_GetProperty_o_Min(IntPtr _Instance);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern void ILThermometer_o_TILExternalThermometer_o_SetProperty_o_Max(IntPtr _Instance, double _Value);
		[DllImport( "VSInstrumentLabPkg260.bpl" , SetLastError = true)]
		public static extern double ILThermometer_o_TILExternalThermometer_o_GetProperty_o_Max(IntPtr _Instance);
	}
}
