/*
 * Declares the COM vtable for a native buffer of complex items. It covers item access, arithmetic
 * against another buffer or a scalar, normalization, thresholding, squares and roots, correlation,
 * and conversion into real-valued buffers. Complex, ThresholdType and AutoCorrType values from
 * Ixvotix.SignalLab are passed by value, so their managed layout is what crosses the boundary. As
 * with the other imports, the base slots are redeclared with new in their fixed order before the
 * type's own slots, and PreserveSig hands every native return value back unchanged instead of
 * checking an HRESULT.
 */
using System;
using System.Collections;
using Ixvotix.SignalLab;

namespace Ixvotix.Imports
{
//---------------------------------------------------------------------------
[System.Runtime.InteropServices.ComImport,
 System.Security.SuppressUnmanagedCodeSecurity,
 System.Runtime.InteropServices.InterfaceType( System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown ),
 System.Runtime.InteropServices.Guid("FA61019A-FF10-4472-9F8C-89DC48D5C792")]
//---------------------------------------------------------------------------
public interface ISLComplexBuffer : ISLLinearDataBuffer
{
    /// <summary>
    /// These redeclared slots must keep ISLData's order followed by ISLDataBuffer's; any change
    /// here shifts every complex-specific call below onto another native function.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint GetInstance();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new ISLData MakeCopy();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void AddCustom( ISLData AData );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new int GetCustomCount();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new ISLData GetCustom( int AIndex );

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void Assign( ISLDataBuffer AOther );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new bool IsEqual( ISLDataBuffer AOther );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint GetProxy( nint AProxyClass, nint AParameters );
    /// <summary>
    /// The byte-level accessors return native addresses as nint with nothing copied or pinned by
    /// the marshaller.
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
    /// The slots specific to this type begin here, immediately after the last redeclared base slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] bool Resize( uint ASize, bool APreserveData );

    /// <summary>
    /// Data, Read, Write and Modify return untyped native addresses like their byte-level
    /// counterparts; nothing in this interface states the element layout behind them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint Data( int AMode );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint Read();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint Write();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint Modify();
    /// <summary>
    /// GetItem returns the Complex directly, while GetItemProc writes an item into caller-provided
    /// storage through an out parameter instead of a return value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] Complex GetItem( int AIndex );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SetItem( int AIndex, Complex AValue );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void GetItemProc( int AIndex, out Complex AResult );
	/// <summary>
	/// GetReal and GetImaginary each return an ISLRealBuffer interface, and SetBuffer takes two
	/// such buffers as the real part and then the imaginary part.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLRealBuffer GetReal();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLRealBuffer GetImaginary();

	/// <summary>
	/// The buffer-to-buffer arithmetic methods return void and have no output parameter, so the
	/// caller sees any result only by reading a buffer afterwards; with PreserveSig and a void
	/// return, nothing native is surfaced to managed code as an exception.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Add( ISLComplexBuffer ARight );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Subtract( ISLComplexBuffer ARight );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Multiply( ISLComplexBuffer ARight );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Divide( ISLComplexBuffer ARight );
	/// <summary>
	/// The scalar forms take the complex operand as two doubles, real part first and imaginary part
	/// second, rather than as a Complex struct.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void AddValue( double AReal, double AImag );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SubtractValue( double AReal, double AImag );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void MultiplyValue( double AReal, double AImag );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void DivideValue( double AReal, double AImag );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SetBuffer( ISLRealBuffer AReal, ISLRealBuffer AImag );
	/// <summary>
	/// SetValue is overloaded, and each overload holds its own vtable slot in declaration order, so
	/// the two-double form must stay before the Complex form.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SetValue( double AReal, double AImag );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SetValue( Complex AValue );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Zero();
	/// <summary>
	/// NormalizeFrom reads from ASrc, while Normalize has no source argument and only the receiver
	/// to work on; Threshold, Sqr and Sqrt follow the same pairing with their From forms.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void NormalizeFrom( ISLComplexBuffer ASrc, Complex AOffset, double AFactor );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Normalize( Complex AOffset, double AFactor );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] Complex Dot( ISLComplexBuffer ASrc );
	/// <summary>
	/// The threshold is a real double even though the items are complex, and ThresholdType crosses
	/// the boundary as its underlying integer value.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Threshold( double AThreshold, ThresholdType AType );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void ThresholdFrom( ISLComplexBuffer ASrc, double AThreshold, ThresholdType AType );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Sqr();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SqrFrom( ISLComplexBuffer ASrc );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Sqrt();
	/// <summary>
	/// Mean sits between Sqrt and SqrtFrom and breaks the pairing; the native side depends on slot
	/// position, not grouping, so it must not be moved next to the other reductions.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] Complex Mean();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SqrtFrom( ISLComplexBuffer ASrc );
	/// <summary>
	/// AutoCorr takes one source and a mode; CrossCorr takes two sources and a signed Int32 ALoLag,
	/// so a negative starting lag can be expressed.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void AutoCorr( ISLComplexBuffer ASrc, AutoCorrType AType );
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void CrossCorr( ISLComplexBuffer ASrc1, ISLComplexBuffer ASrc2, Int32 ALoLag );
	/// <summary>
	/// Phase, Magnitude and PowerSpectrum each return an ISLRealBuffer interface rather than
	/// filling a buffer supplied by the caller.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLRealBuffer Phase();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLRealBuffer Magnitude();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLRealBuffer PowerSpectrum();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] bool IsEqualToValue( Complex AValue );
	/// <summary>
	/// GetEnumerator is the last slot; foreach binds to it by pattern, because the interface does
	/// not derive from IEnumerable.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] IEnumerator GetEnumerator();

} 
//---------------------------------------------------------------------------
}
