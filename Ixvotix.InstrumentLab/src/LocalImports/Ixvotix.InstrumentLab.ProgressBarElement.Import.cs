/*
 * Declares platform-invoke getter and setter entry points for the Position and Size properties of
 * a native progress bar element; each takes the native instance handle, and the values cross as
 * native pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace 	Ixvotix.InstrumentLab.LocalImports
{
 	/// <summary>
 	/// A holder of extern methods with no state, with one get and set pair per property.
 	/// </summary>
 	internal class ProgressBarElement
	{


		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBarElement_o_GetProperty_o_Position( 
			System.IntPtr _Instance
			 );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILProgressBar_o_TILProgressBarElement_o_SetProperty_o_Position( 
			System.IntPtr _Instance,
			System.IntPtr _Value
			 );

		/// <summary>
		/// The Size accessors have the same signature shape as the Position pair.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBarElement_o_GetProperty_o_Size( 
			System.IntPtr _Instance
			 );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILProgressBar_o_TILProgressBarElement_o_SetProperty_o_Size( 
			System.IntPtr _Instance,
			System.IntPtr _Value
			 );


	}
}
