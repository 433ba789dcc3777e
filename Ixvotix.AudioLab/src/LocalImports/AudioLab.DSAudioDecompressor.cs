/*
 * Declares the platform-invoke entry points into the native AudioLab package for the
 * decompressor's properties, each taking the native instance handle as its first argument.
 * Decompressions, AudioFormat and Graph each have a getter and a setter that pass property objects
 * as raw nint handles. BaseFilter has only a getter.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	internal class DSAudioDecompressor
	{
		/// <summary>
		/// SetLastError = true lets the caller read the native error code with
		/// Marshal.GetLastWin32Error right after the call.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern nint ALDSAudioDecompressor_o_TALDSAudioDecompressor_o_GetProperty_o_Decompressions(nint _Instance);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALDSAudioDecompressor_o_TALDSAudioDecompressor_o_SetProperty_o_Decompressions(nint _Instance, nint _Value);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern nint ALDSAudioDecompressor_o_TALDSAudioDecompressor_o_GetProperty_o_AudioFormat(nint _Instance);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALDSAudioDecompressor_o_TALDSAudioDecompressor_o_SetProperty_o_AudioFormat(nint _Instance, nint _Value);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern nint ALDSAudioDecompressor_o_TALDSAudioDecompressor_o_GetProperty_o_Graph(nint _Instance);

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALDSAudioDecompressor_o_TALDSAudioDecompressor_o_SetProperty_o_Graph(nint _Instance, nint _Value);

		/// <summary>
		/// Returns the filter through an out parameter that the marshaller turns into the
		/// DirectShow IBaseFilter COM interface, not a raw handle.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALDSAudioDecompressor_o_TALDSAudioDecompressor_o_GetProperty_o_BaseFilter(nint _Instance, out global::DirectShow.IBaseFilter _Result);
	}
}//Namespace
