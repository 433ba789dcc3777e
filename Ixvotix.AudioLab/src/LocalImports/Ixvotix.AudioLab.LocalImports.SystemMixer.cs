/*
 * Declares the native entry points behind a system mixer component; each takes the native instance
 * handle as its first argument. Export names join the class, GetProperty or SetProperty, and the
 * property name. Object-valued properties travel as IntPtr handles, while MixerID travels as an
 * int. Lines, Manufacturer and ProductName have getters only. SetLastError lets callers read the
 * Win32 error code through Marshal after a call.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Has no access modifier, so it is internal and only code in this assembly can call these.
	/// </summary>
	static class SystemMixer
	{
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern IntPtr ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Device(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern void ALSystemMixer_o_TALSystemMixer_o_SetProperty_o_Device(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern IntPtr ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_ControlGroups(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern void ALSystemMixer_o_TALSystemMixer_o_SetProperty_o_ControlGroups(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern IntPtr ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_ControlPins(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern void ALSystemMixer_o_TALSystemMixer_o_SetProperty_o_ControlPins(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern IntPtr ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Lines(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern IntPtr ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_Manufacturer(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern IntPtr ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_ProductName(IntPtr _Instance);
		/// <summary>
		/// MixerID is the one value passed as a plain int; the other properties exchange native
		/// handles.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern int ALSystemMixer_o_TALSystemMixer_o_GetProperty_o_MixerID(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]public static extern void ALSystemMixer_o_TALSystemMixer_o_SetProperty_o_MixerID(IntPtr _Instance, int _Value);
	}
}
