/*
 * Declares the native entry points behind ScopeMeasurementLine. Each property has an exported
 * getter and setter that take the native instance handle as their first argument. A nested event
 * handler class registers and clears the custom-label callback on the native object. Every import
 * sets SetLastError, so Marshal.GetLastWin32Error is meaningful straight after a call.
 */
namespace Ixvotix.PlotLab.LocalImports
{
	internal class ScopeMeasurementLine
	{
		/// <summary>
		/// The label crosses the boundary as a raw native pointer, not as a managed object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_MeasurementLabel", SetLastError = true )]
		public static extern System.IntPtr SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_MeasurementLabel(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_MeasurementLabel", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_MeasurementLabel(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// Positions pass as doubles by value; no range check happens in managed code before the
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_X", SetLastError = true )]
		public static extern double SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_X(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_X", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_X(System.IntPtr _Instance, double _Value);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Y", SetLastError = true )]
		public static extern double SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Y(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Y", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Y(System.IntPtr _Instance, double _Value);

		/// <summary>
		/// bool uses default P/Invoke marshaling, a 4-byte Win32 BOOL, so the native export must
		/// use that size.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Visible", SetLastError = true )]
		public static extern bool SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Visible(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Visible", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Visible(System.IntPtr _Instance, bool _Value);

		/// <summary>
		/// Color travels as an int in the native format. The managed class converts with
		/// Vcl.Imports.GetVCLColor and Vcl.Imports.GetFromColorVCL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Color", SetLastError = true )]
		public static extern int SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Color(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Color", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Color(System.IntPtr _Instance, int _Value);

		/// <summary>
		/// Enums cross as their underlying integer values, so Vcl.PenStyle and Vcl.PenMode
		/// numbering must match the native side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Style", SetLastError = true )]
		public static extern Vcl.PenStyle SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Style(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Style", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Style(System.IntPtr _Instance, Vcl.PenStyle _Value);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Mode", SetLastError = true )]
		public static extern Vcl.PenMode SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Mode(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Mode", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Mode(System.IntPtr _Instance, Vcl.PenMode _Value);

		/// <summary>
		/// Width is an unsigned 32-bit value in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Width", SetLastError = true )]
		public static extern uint SLDataDisplay_o_TSLScopeMeasurementLine_o_GetProperty_o_Width(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Width", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_Width(System.IntPtr _Instance, uint _Value);

		/// <summary>
		/// Supplies the two native calls that the base handler class reaches through
		/// RegisterDelegate and ClearDelegate.
		/// </summary>
		internal class __t_VCL_OnCustomLabel : _TSLCustomCursorLinkLabelEvent_EventHandler_
		{
			/// <summary>
			/// Takes the callback delegate and an instance pointer. The delegate must stay
			/// referenced on the managed side while it is registered, or the garbage collector may
			/// collect it while native code still holds it.
			/// </summary>
			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_OnCustomLabel", SetLastError = true )]
			static extern System.IntPtr SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_OnCustomLabel(System.IntPtr _Instance, _TSLCustomCursorLinkLabelEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLScopeMeasurementLine_o_ClearProperty_o_OnCustomLabel", SetLastError = true )]
			static extern void SLDataDisplay_o_TSLScopeMeasurementLine_o_ClearProperty_o_OnCustomLabel(System.IntPtr _Instance);

			/// <summary>
			/// The owner goes to the base handler; ScopeMeasurementLine passes itself when it
			/// creates the dispatcher.
			/// </summary>
			public	__t_VCL_OnCustomLabel( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// The pointer returned by the native setter is not used.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TSLCustomCursorLinkLabelEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				SLDataDisplay_o_TSLScopeMeasurementLine_o_SetProperty_o_OnCustomLabel( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the callback from the native object identified by the given handle.
			/// </summary>
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				SLDataDisplay_o_TSLScopeMeasurementLine_o_ClearProperty_o_OnCustomLabel( aVCLHandle );
			}
		}
	}
}
