/*
 * Declares P/Invoke get and set entry points for the native thermometer's Background property. The
 * value is passed as a raw pointer and the instance handle comes first.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
internal class Thermometer
{
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern System.IntPtr ILThermometer_o_TILThermometer_o_GetProperty_o_Background( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern  void ILThermometer_o_TILThermometer_o_SetProperty_o_Background( System.IntPtr _Instance, System.IntPtr _Value );
}  // Thermometer
  }  // Ixvotix.InstrumentLab.LocalImports
