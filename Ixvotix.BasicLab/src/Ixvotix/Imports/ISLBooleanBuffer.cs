/*
 * Declares the COM vtable through which managed code drives a native buffer of boolean items. Its
 * slots are the shared data-buffer slots first, then resizing, raw pointer access, element-wise
 * logic, per-item access and enumeration. Every method carries PreserveSig, so each native return
 * value reaches the caller as declared and no HRESULT is turned into an exception. An
 * InterfaceIsIUnknown import does not lay out its base interface's slots, so the base methods are
 * redeclared with new, in the same order, ahead of this type's own. The Guid attribute supplies
 * the IID that is queried when a native object is cast to this interface.
 */
using System.Collections;

namespace Ixvotix.Imports
{
//---------------------------------------------------------------------------
[System.Runtime.InteropServices.ComImport,
 System.Security.SuppressUnmanagedCodeSecurity,
 System.Runtime.InteropServices.InterfaceType( System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown ),
 System.Runtime.InteropServices.Guid("0CE10DD6-3CFA-4D64-A052-50AEB059D167")]
//---------------------------------------------------------------------------
public interface ISLBooleanBuffer : ISLLinearDataBuffer
{
    /// <summary>
    /// These redeclared slots must match ISLData and then ISLDataBuffer slot for slot; inserting,
    /// removing or moving one shifts every later call onto a different native function.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint GetInstance();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new ISLData MakeCopy();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void AddCustom( ISLData AData );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new int GetCustomCount();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new ISLData GetCustom( int AIndex );

    /// <summary>
    /// The ISLDataBuffer part of the layout continues here, in the same order as its own
    /// declaration.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void Assign( ISLDataBuffer AOther );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new bool IsEqual( ISLDataBuffer AOther );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint GetProxy( nint AProxyClass, nint AParameters );
    /// <summary>
    /// The Byte* methods and AsBytes return bare native addresses as nint; the marshaller neither
    /// copies nor pins anything, so reading through them needs unsafe code or Marshal calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint ByteData( int AMode );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint ByteRead();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint ByteWrite();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint ByteModify();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint AsBytes();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new uint GetByteSize();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new uint GetSize();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint GetSequenceStamp();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void CopyTo( uint ASourceOffset, ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void Unique( bool APreserveData );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new bool MakeUnique( bool APreserveData );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void SaveToFile( string AFileName );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void LoadFromFile( string AFileName );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void SaveToStream( nint AStream );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void LoadFromStream( nint AStream );

    /// <summary>
    /// The slots specific to this type start here, directly after the last redeclared base slot, so
    /// adding a method anywhere above moves all of them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] bool Resize( uint ASize, bool APreserveData );

    /// <summary>
    /// Data takes the same int mode argument as ByteData and, like Read, Write and Modify, returns
    /// an untyped native address; the element layout behind it is not described by this interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint Data( int AMode );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint Read();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint Write();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint Modify();

	/// <summary>
	/// Each logical operation is declared to return ISLBooleanBuffer, so calls can be chained, for
	/// example a.AndBuffer(b).Invert(); whether the returned object is the receiver is decided on
	/// the native side.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer AndBuffer( ISLBooleanBuffer ARight );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer OrBuffer( ISLBooleanBuffer ARight);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer XorBuffer( ISLBooleanBuffer ARight);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer AndValue( bool AValue );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer OrValue( bool AValue );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer XorValue( bool AValue );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer SetValue( bool AValue );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer Zero();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer Invert();
	/// <summary>
	/// InvertBit, GetItem and SetItem take a signed int index while sizes are uint, and the index
	/// reaches the native side unchanged, negative values included.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLBooleanBuffer InvertBit( int AIndex); 
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] bool IsEqualToValue( bool AValue );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] bool GetItem( int AIndex );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SetItem( int AIndex, bool AValue );
	/// <summary>
	/// GetEnumerator occupies the last slot; the interface does not derive from IEnumerable, so
	/// foreach over it binds to this method through C#'s pattern rule, and each item comes back as
	/// object from the non-generic IEnumerator and is cast to the loop variable's type.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] IEnumerator GetEnumerator();
} 
//---------------------------------------------------------------------------
}
