/*
 * Declares native entry points for reading and writing the input pin, Value, Min and Max of the
 * external gauge element, each taking the native instance handle first. Pin entry points exchange
 * a pointer, and the numeric ones exchange double. The managed wrapper reaches the numeric ones
 * only after finding a non-zero handle. SetLastError lets a caller read the native error code
 * through Marshal.GetLastWin32Error after a call.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class ExternalLinearGaugeElement
	{
		// VCL Property Getters

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static System.IntPtr ILLinearGauge_o_TILExternalLinearGaugeElement_o_GetProperty_o_InputPin( System.IntPtr _Instance);

		/// <summary>
		/// Read by the Value getter only when storage has no assigned value and the handle is
		/// non-zero.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static double ILLinearGauge_o_TILExternalLinearGaugeElement_o_GetProperty_o_Value( System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static double ILLinearGauge_o_TILExternalLinearGaugeElement_o_GetProperty_o_Min( System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static double ILLinearGauge_o_TILExternalLinearGaugeElement_o_GetProperty_o_Max( System.IntPtr _Instance);

		// VCL Property Setters

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static void ILLinearGauge_o_TILExternalLinearGaugeElement_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// Reached from the Value setter only when no storage exists, which means the handle was
		/// non-zero at the check.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static void ILLinearGauge_o_TILExternalLinearGaugeElement_o_SetProperty_o_Value( System.IntPtr _Instance, double _Value);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static void ILLinearGauge_o_TILExternalLinearGaugeElement_o_SetProperty_o_Min( System.IntPtr _Instance, double _Value);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static void ILLinearGauge_o_TILExternalLinearGaugeElement_o_SetProperty_o_Max( System.IntPtr _Instance, double _Value);
	}

}
