/*
 * Declares P/Invoke entry points into the native package for the external thermometer's InputPin,
 * Value, Min and Max properties. There is one getter and one setter per property, and each takes
 * the native instance handle as its first argument. SetLastError is set on every entry, so
 * Marshal.GetLastWin32Error can be read right after a call.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
internal class ExternalThermometer
{
	/// <summary>
	/// InputPin crosses the boundary as a raw pointer in both directions, with no wrapper object.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern System.IntPtr ILThermometer_o_TILExternalThermometer_o_GetProperty_o_InputPin( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern  void ILThermometer_o_TILExternalThermometer_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );
	/// <summary>
	/// Value, Min and Max are passed and returned as plain doubles by value.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern System.Double ILThermometer_o_TILExternalThermometer_o_GetProperty_o_Value( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern  void ILThermometer_o_TILExternalThermometer_o_SetProperty_o_Value( System.IntPtr _Instance, System.Double _Value );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern System.Double ILThermometer_o_TILExternalThermometer_o_GetProperty_o_Min( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern  void ILThermometer_o_TILExternalThermometer_o_SetProperty_o_Min( System.IntPtr _Instance, System.Double _Value );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern System.Double ILThermometer_o_TILExternalThermometer_o_GetProperty_o_Max( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern  void ILThermometer_o_TILExternalThermometer_o_SetProperty_o_Max( System.IntPtr _Instance, System.Double _Value );
}  // ExternalThermometer
  }  // Ixvotix.InstrumentLab.LocalImports
