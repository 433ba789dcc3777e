/*
 * P/Invoke bindings that get and set the Format property of a native format-change instance,
 * identified by its handle, with the value marshalled as VideoFormat. SetLastError lets callers
 * read the native error code afterwards.
 */
namespace Ixvotix.VideoLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	using System.Windows.Forms;

	using Vcl;

    class ChangeFormat
    {
		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLChangeFormat_o_TVLChangeFormat_o_GetProperty_o_Format" )] 
		public static extern VideoFormat VLChangeFormat_o_TVLChangeFormat_o_GetProperty_o_Format(
			IntPtr _Instance);

		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLChangeFormat_o_TVLChangeFormat_o_SetProperty_o_Format" )] 
		public static extern void VLChangeFormat_o_TVLChangeFormat_o_SetProperty_o_Format(
			IntPtr _Instance,
			VideoFormat _Value);

    }
}
