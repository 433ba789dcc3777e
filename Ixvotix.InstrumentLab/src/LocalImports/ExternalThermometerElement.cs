/*
 * Declares the native entry points that get and set the thermometer element's InputPin, Value, Min
 * and Max. Each takes the native instance handle first. The wrapper class calls the Value, Min and
 * Max pairs only when it holds a handle and no buffered storage.
 */
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Shares its name with the wrapper class and is told apart by the LocalImports namespace,
	/// which is why the wrapper uses fully qualified calls.
	/// </summary>
	class ExternalThermometerElement
	{
		/// <summary>
		/// With SetLastError true, the runtime records the native last-error code after each call,
		/// so it can be read with Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr ILThermometer_o_TILExternalThermometerElement_o_GetProperty_o_InputPin( System.IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static void ILThermometer_o_TILExternalThermometerElement_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static double ILThermometer_o_TILExternalThermometerElement_o_GetProperty_o_Value( System.IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static void ILThermometer_o_TILExternalThermometerElement_o_SetProperty_o_Value( System.IntPtr _Instance, double _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static double ILThermometer_o_TILExternalThermometerElement_o_GetProperty_o_Min( System.IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static void ILThermometer_o_TILExternalThermometerElement_o_SetProperty_o_Min( System.IntPtr _Instance, double _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static double ILThermometer_o_TILExternalThermometerElement_o_GetProperty_o_Max( System.IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static void ILThermometer_o_TILExternalThermometerElement_o_SetProperty_o_Max( System.IntPtr _Instance, double _Value );
	}
}
