/*
 * Declares platform-invoke getter and setter entry points for the Background property of a native
 * progress bar; both the instance and the value are passed as native pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace 	Ixvotix.InstrumentLab.LocalImports
{
 	internal class ProgressBar
	{


		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern System.IntPtr ILProgressBar_o_TILProgressBar_o_GetProperty_o_Background( 
			System.IntPtr _Instance
			 );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILProgressBar_o_TILProgressBar_o_SetProperty_o_Background( 
			System.IntPtr _Instance,
			System.IntPtr _Value
			 );


	}
}
