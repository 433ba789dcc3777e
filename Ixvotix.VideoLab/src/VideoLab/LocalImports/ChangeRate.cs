/*
 * P/Invoke bindings for the ChangeRate component's three properties. Each getter takes the native
 * instance handle, and each setter takes the handle plus the new value. The component calls them
 * only once it has a non-zero handle and no pending cache.
 */
namespace Ixvotix.VideoLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	using System.Windows.Forms;

	using Vcl;

    class ChangeRate
    {
		/// <summary>
		/// Double crosses the boundary as a plain 8-byte floating-point value.
		/// </summary>
		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLChangeRate_o_TVLChangeRate_o_GetProperty_o_FrameRate" )] 
		public static extern Double VLChangeRate_o_TVLChangeRate_o_GetProperty_o_FrameRate(
			IntPtr _Instance);

		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLChangeRate_o_TVLChangeRate_o_SetProperty_o_FrameRate" )] 
		public static extern void VLChangeRate_o_TVLChangeRate_o_SetProperty_o_FrameRate(
			IntPtr _Instance,
			Double _Value);


		/// <summary>
		/// Boolean uses the default P/Invoke marshalling, a four-byte Win32 BOOL, so the native
		/// side must use that width.
		/// </summary>
		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLChangeRate_o_TVLChangeRate_o_GetProperty_o_UseBlending" )] 
		public static extern Boolean VLChangeRate_o_TVLChangeRate_o_GetProperty_o_UseBlending(
			IntPtr _Instance);

		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLChangeRate_o_TVLChangeRate_o_SetProperty_o_UseBlending" )] 
		public static extern void VLChangeRate_o_TVLChangeRate_o_SetProperty_o_UseBlending(
			IntPtr _Instance,
			Boolean _Value);




		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLChangeRate_o_TVLChangeRate_o_GetProperty_o_OnlyTimestamps" )] 
		public static extern Boolean VLChangeRate_o_TVLChangeRate_o_GetProperty_o_OnlyTimestamps(
			IntPtr _Instance);

		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLChangeRate_o_TVLChangeRate_o_SetProperty_o_OnlyTimestamps" )] 
		public static extern void VLChangeRate_o_TVLChangeRate_o_SetProperty_o_OnlyTimestamps(
			IntPtr _Instance,
			Boolean _Value);

	}
}
