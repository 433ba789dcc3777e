/*
 * Declares the native entry points behind a multi-input component's properties. Each property has
 * a getter that takes the component's native instance pointer and a setter that takes the pointer
 * plus the new value. OutputPin, VideoFormat and Threading cross the boundary as raw pointers,
 * while AfterStop is marshaled directly as a MixerAfterStop value.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Ixvotix
{
namespace VideoLab
{
namespace LocalImports
{
#region MultiInput
	/// <summary>
	/// Holds only static extern imports and no state, so callers reach every entry point through
	/// the class name.
	/// </summary>
	internal class MultiInput
	{
		/// <summary>
		/// SetLastError=true makes the runtime save the native error code right after the call, so
		/// Marshal.GetLastWin32Error reports this call and not a later one.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLMultiInput_o_TVLMultiInput_o_GetProperty_o_OutputPin", SetLastError=true)]
		public static extern System.IntPtr VLMultiInput_o_TVLMultiInput_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
		/// <summary>
		/// The value is itself a native pointer, so callers must pass a native object pointer here,
		/// not a managed reference.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLMultiInput_o_TVLMultiInput_o_SetProperty_o_OutputPin", SetLastError=true)]
		public static extern void VLMultiInput_o_TVLMultiInput_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLMultiInput_o_TVLMultiInput_o_GetProperty_o_VideoFormat", SetLastError=true)]
		public static extern System.IntPtr VLMultiInput_o_TVLMultiInput_o_GetProperty_o_VideoFormat(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLMultiInput_o_TVLMultiInput_o_SetProperty_o_VideoFormat", SetLastError=true)]
		public static extern void VLMultiInput_o_TVLMultiInput_o_SetProperty_o_VideoFormat(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLMultiInput_o_TVLMultiInput_o_GetProperty_o_Threading", SetLastError=true)]
		public static extern System.IntPtr VLMultiInput_o_TVLMultiInput_o_GetProperty_o_Threading(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLMultiInput_o_TVLMultiInput_o_SetProperty_o_Threading", SetLastError=true)]
		public static extern void VLMultiInput_o_TVLMultiInput_o_SetProperty_o_Threading(System.IntPtr _Instance, System.IntPtr _Value);
		/// <summary>
		/// Unlike the other pairs, AfterStop crosses by value, so the managed MixerAfterStop type
		/// must match the native value in size and numbering.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLMultiInput_o_TVLMultiInput_o_GetProperty_o_AfterStop", SetLastError=true)]
		public static extern MixerAfterStop VLMultiInput_o_TVLMultiInput_o_GetProperty_o_AfterStop(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLMultiInput_o_TVLMultiInput_o_SetProperty_o_AfterStop", SetLastError=true)]
		public static extern void VLMultiInput_o_TVLMultiInput_o_SetProperty_o_AfterStop(System.IntPtr _Instance, MixerAfterStop _Value);
	}
#endregion
}
}
}
