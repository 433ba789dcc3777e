/*
 * Declares the COM view of a native array of real buffers, addressed either as whole ISLRealBuffer
 * items or as single cells by row and column. Its calls use the same unchecked, slot-ordered
 * calling scheme as ISLRealBuffer. The buffers it hands out or accepts are themselves COM
 * interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Ixvotix.SignalLab;

namespace Ixvotix.Imports
{
    /// <summary>
    /// The Guid identifies this interface to the native object, and the IUnknown-based layout makes
    /// declaration order equal to vtable order.
    /// </summary>
    [ComImport, InterfaceType( ComInterfaceType.InterfaceIsIUnknown ), Guid( "7917F92D-A6A1-4209-9491-F36F589B1006" ), SuppressUnmanagedCodeSecurity]
    public interface ISLRealBufferArray : ISLData
    {
        /// <summary>
        /// MethodImplOptions.PreserveSig sets the same metadata flag as the [PreserveSig]
        /// attribute, so each call returns the native value directly without HRESULT checking. The
        /// first five members repeat ISLData's slots, which must lead the vtable in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]IntPtr GetInstance();
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]IntPtr MakeCopy();
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void AddCustom( ISLData AData );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]int GetCustomCount();
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]ISLData GetCustom( int AIndex );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void Assign( ISLRealBufferArray Other );
        /// <summary>
        /// The bool result is read as a 4-byte BOOL, where any nonzero value counts as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]bool IsEqual( ISLRealBufferArray AOther );
        /// <summary>
        /// Sizes and counts here are int, whereas ISLRealBuffer reports sizes as uint; both are
        /// 32-bit values at the native boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]int GetMaxSize();
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]int GetCount();
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]int GetColCount( int ARow );
        /// <summary>
        /// The runtime wraps the returned native interface pointer in a runtime callable wrapper,
        /// so the caller gets a managed ISLRealBuffer bound to that native instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]ISLRealBuffer GetItem( int AIndex );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void SetItem( int AIndex, ISLRealBuffer AValue );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]double GetCell( int ARow, int ACol );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void SetCell( int ARow, int ACol, double AValue );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void Add( ISLRealBufferArray Right );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void Subtract( ISLRealBufferArray Right );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void Multiply( ISLRealBufferArray Right );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void Divide( ISLRealBufferArray Right );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void SetValue( double AValue );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void AddValue( double AValue );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void SubtractValue( double AValue );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void MultiplyValue( double AValue );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void DivideValue( double AValue );
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void Zero();
        /// <summary>
        /// PreserveData is marshalled as a 4-byte BOOL, like the bool parameters of ISLRealBuffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]void Resize( int ARows, int ACols, bool PreserveData );
    }
}
