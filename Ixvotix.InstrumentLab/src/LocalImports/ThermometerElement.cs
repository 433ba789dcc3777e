/*
 * Declares P/Invoke entry points into the native package for the thermometer element's Position
 * and Size properties. Each getter returns a raw pointer, and each setter takes the instance
 * handle followed by a pointer value.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
internal class ThermometerElement
{
	/// <summary>
	/// SetLastError lets callers read the native error code through Marshal.GetLastWin32Error after
	/// the call.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern System.IntPtr ILThermometer_o_TILThermometerElement_o_GetProperty_o_Position( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern  void ILThermometer_o_TILThermometerElement_o_SetProperty_o_Position( System.IntPtr _Instance, System.IntPtr _Value );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern System.IntPtr ILThermometer_o_TILThermometerElement_o_GetProperty_o_Size( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern  void ILThermometer_o_TILThermometerElement_o_SetProperty_o_Size( System.IntPtr _Instance, System.IntPtr _Value );
}  // ThermometerElement
  }  // Ixvotix.InstrumentLab.LocalImports
