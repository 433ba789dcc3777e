/*
 * Declares the native entry points for an audio object: KaraokeMode, ParentalLevel and
 * DefaultLanguage are read and written as native-sized integers, and AudioStreams is read. A
 * nested handler attaches or detaches an OnChange callback. Every entry point takes the native
 * instance handle as its first argument, and SetLastError = true lets Marshal.GetLastWin32Error
 * report the error code set by the call.
 */
namespace Ixvotix.VideoLab.LocalImports
{
/// <summary>
/// All members are static or nested types, so an instance carries no state.
/// </summary>
internal class DVDAudio
{
	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern nint VLDVDPlayer_o_TVLDVDAudio_o_GetProperty_o_KaraokeMode( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern void VLDVDPlayer_o_TVLDVDAudio_o_SetProperty_o_KaraokeMode( nint _Instance, nint _Value );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern nint VLDVDPlayer_o_TVLDVDAudio_o_GetProperty_o_ParentalLevel( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern void VLDVDPlayer_o_TVLDVDAudio_o_SetProperty_o_ParentalLevel( nint _Instance, nint _Value );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern nint VLDVDPlayer_o_TVLDVDAudio_o_GetProperty_o_DefaultLanguage( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern void VLDVDPlayer_o_TVLDVDAudio_o_SetProperty_o_DefaultLanguage( nint _Instance, nint _Value );

	/// <summary>
	/// AudioStreams has only a getter here, so it cannot be written through this class.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern nint VLDVDPlayer_o_TVLDVDAudio_o_GetProperty_o_AudioStreams( nint _Instance );


	public DVDAudio() : base()
	{
	}

	/// <summary>
	/// The base type is named with its full namespace; the shorter name would resolve as well,
	/// because Ixvotix.VideoLab encloses this namespace.
	/// </summary>
	public class __t_VCL_OnChange : Ixvotix.VideoLab._TVLDVDIntegerChangeNotify_EventHandler_
	{
		/// <summary>
		/// RegisterDelegate discards the nint that this setter returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		static extern nint VLDVDPlayer_o_TVLDVDAudio_o_SetProperty_o_OnChange( nint _Instance, Ixvotix.VideoLab._TVLDVDIntegerChangeNotify_EventHandler_.CallbackDelegateType CallbackFunc, nint CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		static extern void VLDVDPlayer_o_TVLDVDAudio_o_ClearProperty_o_OnChange( nint _Instance );

		public __t_VCL_OnChange( object aOwner ) : base ( aOwner )
		{
		}

		/// <summary>
		/// P/Invoke does not keep aDelegate alive, so managed code must hold a reference to it for
		/// as long as the native side may call it.
		/// </summary>
		protected override void RegisterDelegate( nint aVCLHandle, Ixvotix.VideoLab._TVLDVDIntegerChangeNotify_EventHandler_.CallbackDelegateType aDelegate, nint aInstance )
		{
			VLDVDPlayer_o_TVLDVDAudio_o_SetProperty_o_OnChange( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( nint aVCLHandle )
		{
			VLDVDPlayer_o_TVLDVDAudio_o_ClearProperty_o_OnChange( aVCLHandle );
		}
	}
}
}
