/*
 * Declares the native entry points for the basic linear gauge's properties, one getter and one
 * setter per property, each taking the native instance handle as its first argument. Composite
 * properties travel as IntPtr values, Color as an unsigned 32-bit integer and Curved as bool.
 * SetLastError = true makes the runtime record the native last-error code after each call, which
 * can be read through Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	unsafe class BasicLinearGauge
	{
		/// <summary>
		/// The getter returns an IntPtr to the native border object, and the setter takes such a
		/// pointer. No managed wrapper is built at this level.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Border(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Border(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// Scale follows the same IntPtr pattern, as do Caption, Glass, Rail, Hand, Ranges,
		/// Rotation and Elements below.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Scale(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Scale(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Caption(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Caption(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Glass(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Glass(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Rail(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Rail(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Hand(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Hand(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// Ranges crosses the boundary as a single pointer, so any collection handling happens on
		/// either side of the call, not in the marshaler.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Ranges(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Ranges(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Rotation(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Rotation(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Elements(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Elements(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// Color is exchanged as a raw UInt32 rather than as a managed color type.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static UInt32	ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Color(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Color(IntPtr _Instance, UInt32	_Value);

		/// <summary>
		/// A bool without a MarshalAs attribute is marshaled as a 4-byte Win32 BOOL, so the native
		/// side must return and accept that width. The same rule applies to the setter's argument.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static bool	ILLinearGauge_o_TILBasicLinearGauge_o_GetProperty_o_Curved(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILBasicLinearGauge_o_SetProperty_o_Curved(IntPtr _Instance, bool	_Value);
	}
}
