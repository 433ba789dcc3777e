/*
 * Binds native wave-player functions: FileName get and set, plus one dispatcher class for each of
 * the CaptionText and Error events. Each dispatcher's RegisterDelegate passes a callback and an
 * instance pointer to the native setter, and its ClearDelegate removes that callback. The base
 * handler classes decide when these overrides run. The managed WavePlayer creates one dispatcher
 * per event and drives it through AddReff, RemoveReff, CheckReff and ClearReff.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	internal class WavePlayer
	{
		/// <summary>
		/// The getter returns a raw pointer, while the setter marshals the string as
		/// null-terminated UTF-16.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
		public static extern IntPtr ALWavePlayer_o_TALWavePlayer_o_GetProperty_o_FileName(IntPtr _Instance);

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
		public static extern void ALWavePlayer_o_TALWavePlayer_o_SetProperty_o_FileName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);

		/// <summary>
		/// Caption-text dispatcher. The IntPtr returned by the native setter is not passed back to
		/// the base.
		/// </summary>
		internal class __t_VCL_OnCaptionText: _TSLTextEvent_EventHandler_
		{
			[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
			private static extern IntPtr ALWavePlayer_o_TALWavePlayer_o_SetProperty_o_OnCaptionText(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
			private static extern void ALWavePlayer_o_TALWavePlayer_o_ClearProperty_o_OnCaptionText(IntPtr _Instance);

		public __t_VCL_OnCaptionText( object aOwner ) : base( aOwner ) {}

			override protected void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				ALWavePlayer_o_TALWavePlayer_o_SetProperty_o_OnCaptionText( aVCLHandle, aDelegate, aInstance );
			}

			override protected void ClearDelegate( IntPtr aVCLHandle )
			{
				ALWavePlayer_o_TALWavePlayer_o_ClearProperty_o_OnCaptionText( aVCLHandle );
			}
		};

		/// <summary>
		/// Error dispatcher, built the same way as the caption one but bound to the native OnError
		/// property.
		/// </summary>
		internal class __t_VCL_OnError: _TSLErrorEvent_EventHandler_
		{
			[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
			private static extern IntPtr ALWavePlayer_o_TALWavePlayer_o_SetProperty_o_OnError(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
			private static extern void ALWavePlayer_o_TALWavePlayer_o_ClearProperty_o_OnError(IntPtr _Instance);

		public __t_VCL_OnError( object aOwner ) : base( aOwner ) {}

			override protected void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				ALWavePlayer_o_TALWavePlayer_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}

			override protected void ClearDelegate( IntPtr aVCLHandle )
			{
				ALWavePlayer_o_TALWavePlayer_o_ClearProperty_o_OnError( aVCLHandle );
			}
		};

	};
} // LocalImports
} // Ixvotix
