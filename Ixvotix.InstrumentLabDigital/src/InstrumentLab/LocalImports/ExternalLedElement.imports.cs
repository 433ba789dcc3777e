/*
 * Declares the native get and set calls for the Position and Size properties of an external LED
 * element. Each call takes an instance handle and passes the value as a raw pointer.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
	/* -------------------- TILExternalLedElement -------------------- */
	class ExternalLedElement
	{
		/* TILExternalLedElement.Position - Specifies the X,Y position of the element. */
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern System.IntPtr ILLed_o_TILExternalLedElement_o_GetProperty_o_Position( System.IntPtr _Instance );
		/// <summary>
		/// Sets Position from a native pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern void ILLed_o_TILExternalLedElement_o_SetProperty_o_Position( System.IntPtr _Instance, System.IntPtr _Value );

		/* TILExternalLedElement.Size - Specifies the size of the element. */
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern System.IntPtr ILLed_o_TILExternalLedElement_o_GetProperty_o_Size( System.IntPtr _Instance );
		/// <summary>
		/// Sets Size from a native pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern void ILLed_o_TILExternalLedElement_o_SetProperty_o_Size( System.IntPtr _Instance, System.IntPtr _Value );

	}
}
