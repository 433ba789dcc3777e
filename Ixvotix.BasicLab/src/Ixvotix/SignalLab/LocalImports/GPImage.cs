/*
 * Declares the native entry points for an image object: reading its integer width and height,
 * loading from a bitmap handle or a file, saving to a file with or without a format string,
 * listing formats into a string-list handle, testing for emptiness and clearing. Each takes the
 * native instance handle first; the class holds declarations only.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class GPImage
	{
		/// <summary>
		/// Dimensions come back as Int32, unlike the float width and height of GPSize.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Height", SetLastError = true)]
		public static extern Int32 LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Height(IntPtr _Instance);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Width", SetLastError = true)]
		public static extern Int32 LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Width(IntPtr _Instance);

		/// <summary>
		/// The bitmap handle is passed by reference, so the native side receives its address and
		/// can write a different handle back into the caller's variable.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_FromBitmap_o_TBitmap", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_FromBitmap_o_TBitmap( IntPtr _Instance, ref IntPtr AValue );

		/// <summary>
		/// File names are marshalled as null-terminated UTF-16 strings.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_LoadFromFile_o_String", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_LoadFromFile_o_String( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string FileName );

		/// <summary>
		/// This overload adds a format string; the one below takes only the file name.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String_o_String", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String_o_String(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string FileName, [MarshalAs(UnmanagedType.LPWStr)] string Format );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string FileName );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_GetFormats_o_TStrings", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_GetFormats_o_TStrings(IntPtr _Instance, IntPtr AFormats );

		/// <summary>
		/// With no MarshalAs, the bool return is read as a four-byte Win32 BOOL, where any non-zero
		/// value becomes true.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_IsEmpty", SetLastError = true)]
		public static extern bool LPGDIPlusProperties_o_TLPGPImage_o_Method_o_IsEmpty(IntPtr _Instance);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_Clear", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_Clear(IntPtr _Instance);
	}
}
