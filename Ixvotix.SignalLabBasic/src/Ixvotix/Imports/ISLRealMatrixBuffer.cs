/*
 * Declares a COM interface over a native matrix buffer that adds raw pointers, row and column
 * counts, element access and row access.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.SignalLab;

namespace Ixvotix.Imports
{
	[ComImport, ComVisible(true), Guid("F3CA41F1-2B7E-49F4-8E08-7B78E6031B57"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISLRealMatrixBuffer : ISLRealBufferArray
	{
		/// <summary>
		/// Without PreserveSig, a failing HRESULT from these calls surfaces as an exception.
		/// </summary>
		IntPtr Read();
		IntPtr Write();
		IntPtr Modify();
		int GetCols();
		int GetRows();
		double GetItem( int ARow, int ACol );
		void SetItem( int ARow, int ACol, double AValue );
		ISLRealBuffer GetRow( int AIndex );
		void SetRow( int AIndex, ISLRealBuffer AValue );
	}
}
