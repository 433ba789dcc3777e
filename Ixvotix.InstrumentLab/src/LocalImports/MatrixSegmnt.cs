/*
 * Declares the native entry points that read and write a matrix segment's Size, CornerRadius,
 * Shape, Proportional and ShowReflection properties. Each property has a getter and a setter, and
 * every call takes the native instance pointer as `_Instance`.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using Ixvotix.InstrumentLab;

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class MatrixSegmnt
	{
		/// <summary>
		/// Every import below binds to this one native library, so renaming it redirects all ten
		/// entry points together.
		/// </summary>
		const string LibraryName = "VSInstrumentLabPkg260.bpl";

/// <summary>
/// Size crosses the boundary as a raw pointer rather than a value, so the caller must pass and
/// interpret a native object reference.
/// </summary>
[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_Size", SetLastError=true )]
public static extern IntPtr ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_Size(
			IntPtr _Instance );

/// <summary>
/// `_Value` is a native pointer, matching what the Size getter returns, not a managed size object.
/// </summary>
[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_Size", SetLastError=true )]
public static extern void ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_Size(
			IntPtr _Instance, 
			IntPtr _Value );

[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_CornerRadius", SetLastError=true )]
public static extern IntPtr ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_CornerRadius(
			IntPtr _Instance );

[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_CornerRadius", SetLastError=true )]
public static extern void ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_CornerRadius(
			IntPtr _Instance, 
			IntPtr _Value );

/// <summary>
/// The enum is marshaled by its underlying integer, so SegmentShape's numeric values must line up
/// with the native side's.
/// </summary>
[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_Shape", SetLastError=true )]
public static extern SegmentShape ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_Shape(
			IntPtr _Instance );

[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_Shape", SetLastError=true )]
public static extern void ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_Shape(
			IntPtr _Instance, 
			SegmentShape _Value );

/// <summary>
/// With default P/Invoke marshaling, a bool return is read as a 4-byte Win32 BOOL, so any nonzero
/// native result becomes true.
/// </summary>
[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_Proportional", SetLastError=true )]
public static extern bool ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_Proportional(
			IntPtr _Instance );

[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_Proportional", SetLastError=true )]
public static extern void ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_Proportional(
			IntPtr _Instance, 
			bool _Value );

[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_ShowReflection", SetLastError=true )]
public static extern bool ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_ShowReflection(
			IntPtr _Instance );

/// <summary>
/// SetLastError=true lets a caller read the native error code with Marshal.GetLastWin32Error right
/// after this call.
/// </summary>
[DllImport( LibraryName, EntryPoint="ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_ShowReflection", SetLastError=true )]
public static extern void ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_ShowReflection(
			IntPtr _Instance, 
			bool _Value );

	}
}
