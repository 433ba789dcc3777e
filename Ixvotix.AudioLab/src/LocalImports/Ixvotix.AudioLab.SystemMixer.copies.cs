/*
 * Declares the native entry points that SystemMixer calls for its mixer properties. Each import
 * takes the native instance pointer from Get_Own_Handle. The string getters return a native
 * pointer that the caller converts to a managed string, and Lines returns a pointer that
 * SystemMixer wraps in SystemMixerLines.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	class SystemMixer
	{
		/// <summary>
		/// SetLastError=true lets Marshal.GetLastWin32Error report the error code left by any of
		/// these calls.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Manufacturer", SetLastError=true)]
		public static extern nint ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Manufacturer(nint _Instance);
		
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_ProductName", SetLastError=true)]
		public static extern nint ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_ProductName(nint _Instance);
		
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_MixerID", SetLastError=true)]
		public static extern System.Int32 ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_MixerID(nint _Instance);
		/// <summary>
		/// Writes straight to the native object; SystemMixer calls it only once a handle exists and
		/// buffers the value otherwise.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixer_o_SetProperty_o_MixerID", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixer_o_SetProperty_o_MixerID(nint _Instance, System.Int32 _Value);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Lines", SetLastError=true)]
		public static extern nint ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Lines(nint _Instance);
		
	}
}
