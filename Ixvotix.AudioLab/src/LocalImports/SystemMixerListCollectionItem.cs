/*
 * Declares the native entry points for the list item: get and set its value pin pointer, and get
 * or set its value as a bool. Each takes the native instance handle first.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.AudioLab.LocalImports
{
	class SystemMixerListCollectionItem
	{
		#region methods

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerListCollectionItem_o_GetProperty_o_ValuePin(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALSystemMixer_o_TALSystemMixerListCollectionItem_o_SetProperty_o_ValuePin(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// With no MarshalAs attribute, bool crosses the boundary in the default four-byte Win32
		/// BOOL form.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALSystemMixer_o_TALSystemMixerListCollectionItem_o_GetProperty_o_Value(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALSystemMixer_o_TALSystemMixerListCollectionItem_o_SetProperty_o_Value(System.IntPtr _Instance, bool _Value);

		#endregion methods
	}

}
