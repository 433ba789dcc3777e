/*
 * Declares P/Invoke entry points for the sign segment's properties in the same native library, one
 * getter and one setter per property, keyed by the native instance handle. Size, Length, Width and
 * Offsets travel as IntPtr handles of nested native objects, and ShowPlus travels as bool.
 * SetLastError records the native error code after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Static holder sharing its name with the managed sign segment class.
	/// </summary>
	class SignSegment
	{
		#region Properties Size

		/// <summary>
		/// Yields the handle of the native Size object. Length, Width and Offsets follow the same
		/// getter and setter shape.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_Size", SetLastError = true)]
		public static extern System.IntPtr ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_Size( System.IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_Size", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_Size( System.IntPtr _Instance, System.IntPtr _Value );

		#endregion Properties Size

		#region Properties Length

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_Length", SetLastError = true)]
		public static extern System.IntPtr ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_Length( System.IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_Length", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_Length( System.IntPtr _Instance, System.IntPtr _Value );

		#endregion Properties Length

		#region Properties Width

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_Width", SetLastError = true)]
		public static extern System.IntPtr ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_Width( System.IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_Width", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_Width( System.IntPtr _Instance, System.IntPtr _Value );

		#endregion Properties Width

		#region Properties Offsets

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_Offsets", SetLastError = true)]
		public static extern System.IntPtr ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_Offsets( System.IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_Offsets", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_Offsets( System.IntPtr _Instance, System.IntPtr _Value );

		#endregion Properties Offsets

		#region Properties ShowPlus

		/// <summary>
		/// Read by the ShowPlus getter only when the segment has a handle and no assigned buffered
		/// value.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_ShowPlus", SetLastError = true)]
		public static extern bool ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_ShowPlus( System.IntPtr _Instance );

		/// <summary>
		/// Called by the ShowPlus setter only when a handle exists and no buffer is active.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_ShowPlus", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_ShowPlus( System.IntPtr _Instance, bool _Value );

		#endregion Properties ShowPlus

	}
}
