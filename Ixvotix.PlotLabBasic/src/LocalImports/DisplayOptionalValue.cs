/*
 * Declares native entry points for Value and Enabled on a native optional value object. The
 * managed DisplayOptionalValue calls them only when it has a handle and no holder.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class DisplayOptionalValue
	{
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayOptionalValue_o_GetProperty_o_Value", SetLastError = true)]
		public static extern double SLDataDisplay_o_TSLDisplayOptionalValue_o_GetProperty_o_Value(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayOptionalValue_o_SetProperty_o_Value", SetLastError = true)]
		public static extern void SLDataDisplay_o_TSLDisplayOptionalValue_o_SetProperty_o_Value(IntPtr _Instance, double _Value);

		/// <summary>
		/// The Enabled getter is marshalled as a one-byte bool through U1, while the setter below
		/// uses the default four-byte BOOL.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayOptionalValue_o_GetProperty_o_Enabled", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern bool SLDataDisplay_o_TSLDisplayOptionalValue_o_GetProperty_o_Enabled(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayOptionalValue_o_SetProperty_o_Enabled", SetLastError = true)]
		public static extern void SLDataDisplay_o_TSLDisplayOptionalValue_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

	}
}
