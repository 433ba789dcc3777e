/*
 * Declares P/Invoke entry points into a native library for the segment gauge's properties, one
 * getter and one setter per property, each taking the native instance handle as _Instance.
 * Object-valued properties pass handles of the nested native objects as IntPtr, while the
 * LeadingZero flag is marshalled as bool. SetLastError makes the runtime capture the native error
 * code after each call for Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Static holder whose name matches the managed gauge class, though it lives in the
	/// LocalImports namespace.
	/// </summary>
	class BasicSegmentGauge
	{
		#region Properties Digits

		/// <summary>
		/// Returns the handle of the native Digits object, not a managed instance. The same holds
		/// for Precision, Sign and Elements below.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_Digits", SetLastError = true)]
		public static extern System.IntPtr ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_Digits( System.IntPtr _Instance );

		/// <summary>
		/// Takes the handle of a native Digits object to assign. The other object setters follow
		/// this shape.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_Digits", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_Digits( System.IntPtr _Instance, System.IntPtr _Value );

		#endregion Properties Digits

		#region Properties Precision

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_Precision", SetLastError = true)]
		public static extern System.IntPtr ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_Precision( System.IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_Precision", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_Precision( System.IntPtr _Instance, System.IntPtr _Value );

		#endregion Properties Precision

		#region Properties Sign

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_Sign", SetLastError = true)]
		public static extern System.IntPtr ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_Sign( System.IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_Sign", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_Sign( System.IntPtr _Instance, System.IntPtr _Value );

		#endregion Properties Sign

		#region Properties Elements

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_Elements", SetLastError = true)]
		public static extern System.IntPtr ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_Elements( System.IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_Elements", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_Elements( System.IntPtr _Instance, System.IntPtr _Value );

		#endregion Properties Elements

		#region Properties LeadingZero

		/// <summary>
		/// Used by the LeadingZero getter only when a handle exists and no buffered value is
		/// assigned. A bool is marshalled by default as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_LeadingZero", SetLastError = true)]
		public static extern bool ILSegmentGauge_o_TILBasicSegmentGauge_o_GetProperty_o_LeadingZero( System.IntPtr _Instance );

		/// <summary>
		/// Called by the LeadingZero setter only when a handle exists and no buffer is active.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_LeadingZero", SetLastError = true)]
		public static extern void ILSegmentGauge_o_TILBasicSegmentGauge_o_SetProperty_o_LeadingZero( System.IntPtr _Instance, bool _Value );

		#endregion Properties LeadingZero

	}
}
