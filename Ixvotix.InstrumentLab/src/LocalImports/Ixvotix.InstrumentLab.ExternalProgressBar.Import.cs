/*
 * Declares platform-invoke entry points into the native package that read and write the input pin,
 * Value, Min and Max of a native external progress bar; each takes the native instance handle as
 * its first argument.
 */
using System;
using System.Runtime.InteropServices;

namespace 	Ixvotix.InstrumentLab.LocalImports
{
 	/// <summary>
 	/// A holder of extern methods with no state; the managed ExternalProgressBar calls the Value,
 	/// Min and Max pairs only when its handle is non-zero.
 	/// </summary>
 	internal class ExternalProgressBar
	{


		/// <summary>
		/// The pin accessors pass native pointers as IntPtr.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern System.IntPtr ILProgressBar_o_TILExternalProgressBar_o_GetProperty_o_InputPin( 
			System.IntPtr _Instance
			 );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILProgressBar_o_TILExternalProgressBar_o_SetProperty_o_InputPin( 
			System.IntPtr _Instance,
			System.IntPtr _Value
			 );

		/// <summary>
		/// Value, Min and Max cross as double in both directions; SetLastError lets callers read
		/// the native error code through Marshal.GetLastWin32Error after a call.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern double ILProgressBar_o_TILExternalProgressBar_o_GetProperty_o_Value( 
			System.IntPtr _Instance
			 );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILProgressBar_o_TILExternalProgressBar_o_SetProperty_o_Value( 
			System.IntPtr _Instance,
			double _Value
			 );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern double ILProgressBar_o_TILExternalProgressBar_o_GetProperty_o_Min( 
			System.IntPtr _Instance
			 );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILProgressBar_o_TILExternalProgressBar_o_SetProperty_o_Min( 
			System.IntPtr _Instance,
			double _Value
			 );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern double ILProgressBar_o_TILExternalProgressBar_o_GetProperty_o_Max( 
			System.IntPtr _Instance
			 );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILProgressBar_o_TILExternalProgressBar_o_SetProperty_o_Max( 
			System.IntPtr _Instance,
			double _Value
			 );


	}
}
