/*
 * Binds exported functions of a native image object so managed code can read its height and width,
 * load it from or save it to a file, fetch a string list, test whether it is empty and clear it.
 * The class holds no state, so callers keep the native handle themselves and pass it into each
 * call.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Vcl;

#pragma warning disable 0465

namespace Ixvotix.BasicLab.LocalImports
{
/// <summary>
/// P/Invoke entry points for the native image object. Every call takes the native instance handle
/// as its first argument, and each one maps to a single exported function in the package library.
/// </summary>
class GPImage
{
  /// <summary>
  /// With SetLastError set, callers can read the native error code through
  /// Marshal.GetLastWin32Error right after the call returns.
  /// </summary>
  [DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
  public static extern int LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Height( IntPtr _Instance );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern int LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Width( IntPtr _Instance );
  /// <summary>
  /// LPWStr passes the path as a null-terminated UTF-16 pointer.
  /// </summary>
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_LoadFromFile_o_String( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] String AFileName );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String_o_String( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] String AFileName, [MarshalAs(UnmanagedType.LPWStr)] String AFormat );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] String AFileName );
  /// <summary>
  /// Because the out parameter is an interface type, it is marshalled as a COM interface pointer by
  /// default.
  /// </summary>
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_GetFormats( IntPtr _Instance, out IStringArrayList _o_Result_ );
  /// <summary>
  /// With no MarshalAs attribute, the bool return is read as a four-byte Win32 BOOL, so any nonzero
  /// value means true.
  /// </summary>
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern bool LPGDIPlusProperties_o_TLPGPImage_o_Method_o_IsEmpty( IntPtr _Instance );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_Clear( IntPtr _Instance );

}
}
