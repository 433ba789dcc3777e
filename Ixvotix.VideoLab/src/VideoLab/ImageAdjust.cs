/*
 * Declares the native entry points for an image-adjust component in the VSVideoLabPkgDXE8.bpl
 * library. Each of the six properties has a get and a set entry point, and each entry point takes
 * the native instance pointer first. Processing is exchanged as a raw pointer, while Brightness,
 * Contrast, Saturation, Hue and Lightness cross as 32-bit floats. The class holds no state, and
 * the runtime binds each static extern by its EntryPoint name on its first call.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// Only the static members carry behaviour; the empty instance constructor is never needed to
	/// call them.
	/// </summary>
	class ImageAdjust
	{
		public ImageAdjust()
		{
		}

		/// <summary>
		/// SetLastError makes the runtime save the native error code after the call, readable
		/// through Marshal.GetLastWin32Error. The returned pointer is passed back as-is and is not
		/// interpreted here.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Processing", SetLastError=true)]
		public static extern IntPtr VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Processing( IntPtr _Instance );

		/// <summary>
		/// The first argument must be a live native instance handle, because the call goes straight
		/// into native code with no check on this side.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Processing", SetLastError=true)]
		public static extern void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Processing( IntPtr _Instance, 
			IntPtr _Value );


		/// <summary>
		/// Float properties are marshalled by value as Single, and no range check happens before
		/// the value crosses into native code.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Brightness", SetLastError=true)]
		public static extern Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Brightness( IntPtr _Instance );

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Brightness", SetLastError=true)]
		public static extern void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Brightness( IntPtr _Instance, 
			Single _Value );


		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Contrast", SetLastError=true)]
		public static extern Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Contrast( IntPtr _Instance );

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Contrast", SetLastError=true)]
		public static extern void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Contrast( IntPtr _Instance, 
			Single _Value );


		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Saturation", SetLastError=true)]
		public static extern Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Saturation( IntPtr _Instance );

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Saturation", SetLastError=true)]
		public static extern void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Saturation( IntPtr _Instance, 
			Single _Value );


		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Hue", SetLastError=true)]
		public static extern Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Hue( IntPtr _Instance );

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Hue", SetLastError=true)]
		public static extern void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Hue( IntPtr _Instance, 
			Single _Value );


		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Lightness", SetLastError=true)]
		public static extern Single VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Lightness( IntPtr _Instance );

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Lightness", SetLastError=true)]
		public static extern void VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Lightness( IntPtr _Instance, 
			Single _Value );
	}
}
}
