/*
 * Declares the native get and set calls for the Background property of the LED. The value passes
 * as a raw pointer.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
	/* -------------------- TILLed -------------------- */
	class Led
	{
		/* TILLed.Background - Specifies the background settings of the LED. */
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern System.IntPtr ILLed_o_TILLed_o_GetProperty_o_Background( System.IntPtr _Instance );
		/// <summary>
		/// Sets Background from a native pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern void ILLed_o_TILLed_o_SetProperty_o_Background( System.IntPtr _Instance, System.IntPtr _Value );

	}
}
