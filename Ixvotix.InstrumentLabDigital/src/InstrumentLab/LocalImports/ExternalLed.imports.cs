/*
 * Declares the native entry points used on an ExternalLed instance handle: get and set pairs for
 * InputPin, Elements and Value, plus OnChange registration. Each one binds to the same native
 * package library with ANSI strings and SetLastError. The nested __t_VCL_OnChange class is the
 * dispatcher that ExternalLed creates. It overrides RegisterDelegate and ClearDelegate to forward
 * to the native set and clear calls for OnChange.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
	/* -------------------- TILExternalLed -------------------- */
	/* TILExternalLed - Abstract base class for external color LED components. */
	class ExternalLed
	{
		/* TILExternalLed.InputPin */
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern System.IntPtr ILLed_o_TILExternalLed_o_GetProperty_o_InputPin( System.IntPtr _Instance );
		/// <summary>
		/// Pins and collections cross the boundary as raw pointers.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern void ILLed_o_TILExternalLed_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );

		/* TILExternalLed.Elements - Allows adding component elements. */
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern System.IntPtr ILLed_o_TILExternalLed_o_GetProperty_o_Elements( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern void ILLed_o_TILExternalLed_o_SetProperty_o_Elements( System.IntPtr _Instance, System.IntPtr _Value );

		/* TILExternalLed.Value - Specifies the value of the component. */
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern bool ILLed_o_TILExternalLed_o_GetProperty_o_Value( System.IntPtr _Instance );
		/// <summary>
		/// By default a bool parameter is marshaled as a 4-byte Win32 BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
		public static extern void ILLed_o_TILExternalLed_o_SetProperty_o_Value( System.IntPtr _Instance, bool _Value );

		/* TILExternalLed.OnChange */
		internal class __t_VCL_OnChange : Vcl._TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// Takes the callback delegate and an instance pointer; the returned pointer is not
			/// used by RegisterDelegate.
			/// </summary>
			[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
			static extern System.IntPtr ILLed_o_TILExternalLed_o_SetProperty_o_OnChange( System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true )]
			static extern void ILLed_o_TILExternalLed_o_ClearProperty_o_OnChange( System.IntPtr _Instance );

			/// <summary>
			/// Stores the owner through the base event-handler class.
			/// </summary>
			public __t_VCL_OnChange( System.Object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Passes the handle, delegate and instance straight to the native setter.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ILLed_o_TILExternalLed_o_SetProperty_o_OnChange( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the native OnChange callback for the given handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ILLed_o_TILExternalLed_o_ClearProperty_o_OnChange( aVCLHandle );
			}
		}

	}
}
