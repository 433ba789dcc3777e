/*
 * Declares native getters and setters for the Enabled flag and the Interval of a gauge min/max
 * auto-reset object, each addressed through its native instance handle.
 */
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	class GaugeMinMaxAutoReset
	{
		/// <summary>
		/// Without a MarshalAs attribute, the bool return value is marshalled as a 4-byte Win32
		/// BOOL.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static bool ILAnalogInstrument_o_TILGaugeMinMaxAutoReset_o_GetProperty_o_Enabled( System.IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static void ILAnalogInstrument_o_TILGaugeMinMaxAutoReset_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static int ILAnalogInstrument_o_TILGaugeMinMaxAutoReset_o_GetProperty_o_Interval( System.IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public extern static void ILAnalogInstrument_o_TILGaugeMinMaxAutoReset_o_SetProperty_o_Interval( System.IntPtr _Instance, int _Value );
	}
}
