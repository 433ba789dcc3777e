/*
 * Declares native bindings for the compressor. AudioCompression is read and written as a raw
 * object pointer, and a nested dispatcher wires the Error event to the native object. The managed
 * LAVAudioCompressor creates that dispatcher with itself as owner, and the base handler is given
 * the two native hooks below.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	class LAVAudioCompressor
	{
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_GetProperty_o_AudioCompression", SetLastError = true)]
		public extern static System.IntPtr ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_GetProperty_o_AudioCompression(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_SetProperty_o_AudioCompression", SetLastError = true)]
		public extern static void ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_SetProperty_o_AudioCompression(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// Supplies the native set and clear calls that the base event handler needs for this one
		/// event.
		/// </summary>
		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_SetProperty_o_OnError", SetLastError = true)]
			extern static System.IntPtr ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_SetProperty_o_OnError(System.IntPtr _Instance, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_ClearProperty_o_OnError", SetLastError = true)]
			extern static void ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_ClearProperty_o_OnError(System.IntPtr _Instance);
			public __t_VCL_OnError(object aOwner) : base(aOwner)
			{
			}

			/// <summary>
			/// Installs aDelegate on the native object at aVCLHandle, and hands aInstance to the
			/// native side along with it.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_SetProperty_o_OnError(aVCLHandle, aDelegate, aInstance);
			}

			/// <summary>
			/// Removes the native object's Error callback, so no handler is left installed there.
			/// </summary>
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				ALLAVAudioCompressor_o_TALLAVAudioCompressor_o_ClearProperty_o_OnError(aVCLHandle);
			}
		}
	}
}
