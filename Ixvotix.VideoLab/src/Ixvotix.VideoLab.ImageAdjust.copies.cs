

/*
 * Declares native getters and setters for an image adjustment object's Brightness, Contrast, Hue,
 * Lightness and Saturation, each carried as a 32-bit float. Every pair takes the object handle as
 * its first argument, so a wrapper reads a value with the getter and writes it with the setter on
 * the same handle. The library named is the one Package.Get_Package loads.
 */
namespace Ixvotix
{
	namespace VideoLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Only declarations live here and no value is cached, so each read asks the native
			/// object again.
			/// </summary>
			internal class ImageAdjust
			{
				/// <summary>
				/// Single is a four-byte float on both sides, so the value crosses the boundary
				/// without conversion or rounding.
				/// </summary>
				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Brightness", SetLastError = true)]
					extern public static global::System.Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Brightness(global::System.IntPtr _Instance);

				/// <summary>
				/// SetLastError keeps the native error code for Marshal.GetLastWin32Error to read
				/// straight after the call.
				/// </summary>
				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Brightness", SetLastError = true)]
					extern public static void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Brightness(global::System.IntPtr _Instance, global::System.Single _Value);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Contrast", SetLastError = true)]
					extern public static global::System.Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Contrast(global::System.IntPtr _Instance);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Contrast", SetLastError = true)]
					extern public static void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Contrast(global::System.IntPtr _Instance, global::System.Single _Value);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Hue", SetLastError = true)]
					extern public static global::System.Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Hue(global::System.IntPtr _Instance);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Hue", SetLastError = true)]
					extern public static void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Hue(global::System.IntPtr _Instance, global::System.Single _Value);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Lightness", SetLastError = true)]
					extern public static global::System.Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Lightness(global::System.IntPtr _Instance);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Lightness", SetLastError = true)]
					extern public static void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Lightness(global::System.IntPtr _Instance, global::System.Single _Value);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Saturation", SetLastError = true)]
					extern public static global::System.Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Saturation(global::System.IntPtr _Instance);

				/// <summary>
				/// As in every declaration here, the EntryPoint string equals the method name, so
				/// renaming the C# method would leave the native export it binds to unchanged.
				/// </summary>
				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Saturation", SetLastError = true)]
					extern public static void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Saturation(global::System.IntPtr _Instance, global::System.Single _Value);

			}
		}

	}
}
