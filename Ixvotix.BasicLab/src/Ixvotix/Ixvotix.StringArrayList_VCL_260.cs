/*
 * Converts between managed string arrays and the native package's string-list interface through
 * its exported count, item-read, item-write and create functions. GetStrings copies each native
 * string out, and GetStringsIntf builds a new native list from an array.
 */
namespace Ixvotix
{
	using System;
	using System.Runtime.InteropServices;

	public class StringArrayList
	{
		[ DllImport(Ixvotix.BasicLab.Package.DelphiPackage , PreserveSig=true, SetLastError=true)]
		public static extern void Vcl_o_IArrayStringList_o_Create([Out] out IStringArrayList AResult)
		;
		[ DllImport(Ixvotix.BasicLab.Package.DelphiPackage , PreserveSig=true, SetLastError=true) ]
		private static extern int Vcl_o_IArrayStringList_o_GetProperty_o_Count(IStringArrayList AStrings)
		;
		[ DllImport(Ixvotix.BasicLab.Package.DelphiPackage , PreserveSig=true, SetLastError=true)	]
		protected static extern IntPtr Vcl_o_IArrayStringList_o_GetProperty_o_Item(IStringArrayList AStrings, int AIndex)
		;
		[ DllImport(Ixvotix.BasicLab.Package.DelphiPackage , PreserveSig=true, SetLastError=true) ]
		protected static extern IntPtr Vcl_o_IArrayStringList_o_SetProperty_o_Item(IStringArrayList AStrings, int AIndex, [MarshalAs(UnmanagedType.LPWStr)]string AValue)
		;

		public static string[] GetStrings( IStringArrayList AItems )
		{
			int count = Vcl_o_IArrayStringList_o_GetProperty_o_Count( AItems );
			string[] result = new string[count];
			for( int i = 0; i < count; ++i )
			{
				// Each item is copied into a managed string before the native string is released,
				// so the result does not point into freed memory.
				IntPtr strPtr = Vcl_o_IArrayStringList_o_GetProperty_o_Item( AItems, i );
				IntPtr str = Vcl.Imports.VCL_GetUnicodeCString( strPtr );
				string ALine = Marshal.PtrToStringUni( str );
				Vcl.Imports.VCL_DestroyUnicodeString( strPtr );
				result[i] = ALine;
			}
			
			return result;
		}
		
		public static IStringArrayList GetStringsIntf( string[] AItems )
		{
			IStringArrayList result;
			Vcl_o_IArrayStringList_o_Create(out result);
			// Items are written at indexes 0 to Length-1 of the new list; a null array throws
			// before any item is written.
			for( int i = 0; i < AItems.Length; ++i )
			{
				Vcl_o_IArrayStringList_o_SetProperty_o_Item( result, i, AItems[i] );
			}
			
			return result;
		}
	}
}
