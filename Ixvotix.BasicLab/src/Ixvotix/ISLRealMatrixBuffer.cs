/*
 * Declares a COM interface, identified by its GUID and based on IUnknown, for a Double matrix: raw
 * pointers through Read, Write and Modify, its dimensions, single items by row and column, and
 * whole rows.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
	namespace Imports
	{
		[ComImport]
		[ComVisible(true)]
		[InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
		[Guid("F3CA41F1-2B7E-49F4-8E08-7B78E6031B57")]
		public interface ISLRealMatrixBuffer : ISLRealBufferArray, ISLData
		{
			IntPtr Read();
			IntPtr Write();
			IntPtr Modify();

			Int32 GetCols();
			Int32 GetRows();

			Double GetItem( Int32 ARow, Int32 ACol );
			void SetItem( Int32 ARow, Int32 ACol, Double AValue );
			ISLRealBuffer GetRow( Int32 AIndex );
			void SetRow( Int32 AIndex, ISLRealBuffer AValue );
		}
	}
}
