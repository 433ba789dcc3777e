/*
 * Declares P/Invoke entry points into the native package VSIxvotix.BasicLab.D16.bpl for a bitmap
 * object. The object is reached through an IntPtr instance handle. The constructor entry point
 * returns that handle, and every other call takes it as its first argument. The calls read and
 * write PixelFormat, Height and Width, and they resize the bitmap, save it to a file or export it
 * to another bitmap. SetLastError is set on each import, so after a call a caller can read the
 * native error code through Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	internal class BasicBitmap
	{
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern Vcl.PixelFormat VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_PixelFormat(IntPtr _Instance);
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_PixelFormat(IntPtr _Instance, Vcl.PixelFormat _Value);
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern int VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Height(IntPtr _Instance);
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Height(IntPtr _Instance, int _Value);
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern int VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Width(IntPtr _Instance);
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Width(IntPtr _Instance, int _Value);
		/// <summary>
		/// Resize and SetSize both take width before height, for example (640, 480).
		/// </summary>
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_Resize_o_Integer_o_Integer(IntPtr _Instance, int AWidth, int AHeight);
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SetSize_o_Integer_o_Integer(IntPtr _Instance, int AWidth, int AHeight);
		/// <summary>
		/// Filename is marshalled as a null-terminated UTF-16 string.
		/// </summary>
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SaveToFile_o_String(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string Filename);
		/// <summary>
		/// ABitmap is passed by reference, so the native side both receives the handle and may
		/// write a different one back.
		/// </summary>
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern void VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_ToBitmap_o_TBitmap(IntPtr _Instance, ref IntPtr ABitmap);
		/// <summary>
		/// The handle returned here is the _Instance argument expected by every other entry point
		/// in this class.
		/// </summary>
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )] public static extern IntPtr VLBasicBitmap_o_TVLBasicBitmap_o_Constructor();
	}
}
