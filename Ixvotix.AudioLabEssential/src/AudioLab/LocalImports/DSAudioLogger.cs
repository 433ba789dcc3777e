/*
 * Declares P/Invoke entry points for the audio logger's Compression and FileName properties, each
 * taking the native instance handle. Compression travels as a raw pointer in both directions.
 * SetLastError lets callers read the native error code afterwards.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	internal class DSAudioLogger
	{
		[ System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALDSAudioLogger_o_TALDSAudioLogger_o_GetProperty_o_Compression( System.IntPtr _Instance ); 
		
		[ System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
		public static extern void ALDSAudioLogger_o_TALDSAudioLogger_o_SetProperty_o_Compression( System.IntPtr _Instance, System.IntPtr _Value ); 
		
		/// <summary>
		/// The getter returns a pointer that callers must convert. The setter marshals a managed
		/// string as a null-terminated UTF-16 (LPWStr) string.
		/// </summary>
		[ System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALDSAudioLogger_o_TALDSAudioLogger_o_GetProperty_o_FileName( System.IntPtr _Instance ); 
		
		[ System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true )]
		public static extern void ALDSAudioLogger_o_TALDSAudioLogger_o_SetProperty_o_FileName( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value ); 
	}
}
