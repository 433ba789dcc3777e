/*
 * Declares the platform-invoke entry points into the native AudioLab package for the DSAudioFilter
 * pin-list properties. There is a getter and a setter for each of the four lists, with the
 * instance and every pin list passed as a raw nint handle.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	internal class DSAudioFilter
	{
		/// <summary>
		/// Every import here sets SetLastError, so the native error code can be read through
		/// Marshal.GetLastWin32Error directly after a call.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern nint ALDSAudioFilter_o_TALDSAudioFilter_o_GetProperty_o_InputPins(nint _Instance);

		/// <summary>
		/// The second handle is the native pin list to assign, the same kind of handle the matching
		/// getter returns.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALDSAudioFilter_o_TALDSAudioFilter_o_SetProperty_o_InputPins(nint _Instance, nint _Value);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern nint ALDSAudioFilter_o_TALDSAudioFilter_o_GetProperty_o_OutputPins(nint _Instance);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALDSAudioFilter_o_TALDSAudioFilter_o_SetProperty_o_OutputPins(nint _Instance, nint _Value);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern nint ALDSAudioFilter_o_TALDSAudioFilter_o_GetProperty_o_RawInputPins(nint _Instance);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALDSAudioFilter_o_TALDSAudioFilter_o_SetProperty_o_RawInputPins(nint _Instance, nint _Value);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern nint ALDSAudioFilter_o_TALDSAudioFilter_o_GetProperty_o_RawOutputPins(nint _Instance);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALDSAudioFilter_o_TALDSAudioFilter_o_SetProperty_o_RawOutputPins(nint _Instance, nint _Value);
	}
}//Namespace
