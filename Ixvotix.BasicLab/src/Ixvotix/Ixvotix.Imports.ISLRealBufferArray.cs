/*
 * Declares the managed COM view of a native array of real-valued buffers. The array is addressed
 * as rows whose column counts may differ, and offers cell access, whole-array and scalar
 * arithmetic, copying and resizing. Every member uses PreserveSig, so each native return value
 * comes back as declared instead of being checked as an HRESULT.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ixvotix
{
	namespace Imports
	{

		/// <summary>
		/// Member order sets the native vtable slots after IUnknown, so adding or reordering
		/// members here would send calls to the wrong native method.
		/// </summary>
		[ComImport]
		[Guid("7917F92D-A6A1-4209-9491-F36F589B1006")]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		[SuppressUnmanagedCodeSecurity]
		public interface ISLRealBufferArray : ISLData
		{
			[PreserveSig]
			IntPtr GetInstance();
			

			[PreserveSig]
			ISLData MakeCopy();

			[PreserveSig]
			void AddCustom( ISLData AData );

			[PreserveSig]
			int GetCustomCount();

			[PreserveSig]
			ISLData GetCustom( int AIndex );


			[PreserveSig]
			void Assign( ISLRealBufferArray AOther );

			[PreserveSig]
			bool IsEqualArray( ISLRealBufferArray AOther );

			[PreserveSig]
			int GetMaxSize();

			[PreserveSig]
			int GetCount();

			[PreserveSig]
			int GetColCount( int ARow );

			[PreserveSig]
			ISLRealBuffer GetItem( int AIndex );

			[PreserveSig]
			void SetItem( int AIndex, ISLRealBuffer AValue );

			[PreserveSig]
			double GetCell( int ARow, int ACol );

			[PreserveSig]
			void SetCell( int ARow, int ACol, double AValue );

			[PreserveSig]
			void	Add( ISLRealBufferArray	ARight );

			[PreserveSig]
			void	Subtract( ISLRealBufferArray	ARight );

			[PreserveSig]
			void	Multiply( ISLRealBufferArray	ARight );

			[PreserveSig]
			void	Divide( ISLRealBufferArray	ARight );

			[PreserveSig]
			void	SetValue( double AValue );

			[PreserveSig]
			void	AddValue( double AValue );

			[PreserveSig]
			void	SubtractValue( double AValue );

			[PreserveSig]
			void	MultiplyValue( double AValue );

			[PreserveSig]
			void	DivideValue( double AValue );

			[PreserveSig]
			void	Zero();

			[PreserveSig]
			bool Resize( int ARows, int ACols, bool APreserveData );

			/// <summary>
			/// The new modifier hides an inherited GetEnumerator so that calls go through this
			/// interface's own slot.
			/// </summary>
			[PreserveSig]
			new System.Collections.IEnumerator GetEnumerator();

		};
	}
}
