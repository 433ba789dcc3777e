/*
 * Declares the native getters and setters for the Position and Size objects of the linear gauge
 * element. Each takes the instance handle first and exchanges the child object as a native
 * pointer.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class LinearGaugeElement
	{
		// VCL Property Getters

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static System.IntPtr ILLinearGauge_o_TILLinearGaugeElement_o_GetProperty_o_Position( System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static System.IntPtr ILLinearGauge_o_TILLinearGaugeElement_o_GetProperty_o_Size( System.IntPtr _Instance);

		// VCL Property Setters

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static void ILLinearGauge_o_TILLinearGaugeElement_o_SetProperty_o_Position( System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		 public extern static void ILLinearGauge_o_TILLinearGaugeElement_o_SetProperty_o_Size( System.IntPtr _Instance, System.IntPtr _Value);
	}

}
