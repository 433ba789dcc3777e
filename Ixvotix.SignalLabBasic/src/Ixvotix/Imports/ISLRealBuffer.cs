/*
 * Declares the managed view of a native real-valued buffer reached through COM, so managed code
 * calls its methods directly on the native instance. Each call goes straight to a vtable slot with
 * no HRESULT translation, so results come back exactly as the native methods return them.
 * Raw-pointer members hand out native addresses. The remaining members take scalars, indices,
 * enums or other buffer interfaces as arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Ixvotix.SignalLab;

namespace Ixvotix.Imports
{
	/// <summary>
	/// ComImport with an IUnknown-based layout maps each declared method, in declaration order, to
	/// the next vtable slot after IUnknown's three, so inserting, removing or reordering a member
	/// sends every later call to the wrong native function. The Guid is the interface ID requested
	/// from the native object. SuppressUnmanagedCodeSecurity skips the code-access security stack
	/// walk on each call.
	/// </summary>
	[ComImport, InterfaceType (ComInterfaceType.InterfaceIsIUnknown), Guid("032C61EC-364E-4739-A2FE-E7DA0BA64939"), SuppressUnmanagedCodeSecurity]
	public interface ISLRealBuffer : ISLLinearDataBuffer
	{
		/// <summary>
		/// These leading members repeat inherited ones because a COM-imported interface's vtable is
		/// built only from its own declarations, so the base slots must be declared again here in
		/// native order.
		/// </summary>
		[PreserveSig] IntPtr GetInstance();

		[PreserveSig] IntPtr MakeCopy();
		[PreserveSig] void AddCustom( ISLData AData );
		[PreserveSig] int GetCustomCount();
		[PreserveSig] ISLData GetCustom( int AIndex );

		[PreserveSig] void Assign( ISLDataBuffer Other );
		/// <summary>
		/// With PreserveSig a bool return is marshalled by default as a 4-byte Win32 BOOL, and any
		/// nonzero value reads as true.
		/// </summary>
		[PreserveSig] bool IsEqual( ISLDataBuffer Other );
		[PreserveSig] IntPtr ByteRead();
		[PreserveSig] IntPtr ByteWrite();
		[PreserveSig] IntPtr ByteModify();
		[PreserveSig] uint GetByteSize();
		[PreserveSig] uint GetSize();
		[PreserveSig] IntPtr GetSequenceStamp();
		[PreserveSig] void CopyTo( uint ASourceOffset, ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );
		[PreserveSig] void Unique( bool PreserveData );
		[PreserveSig] bool MakeUnique( bool PreserveData );
        [PreserveSig] void SaveToFile( string AFileName );
        [PreserveSig] void LoadFromFile( string AFileName );
		[PreserveSig] void Resize( uint Size, bool PreserveData );
		[PreserveSig] IntPtr Read();
		[PreserveSig] IntPtr Write();
		[PreserveSig] IntPtr Modify();
		[PreserveSig] double GetItem( int Index );
		[PreserveSig] void SetItem( int Index, double Value );
		[PreserveSig] void VectorJaehne( double AMagnitude );
		[PreserveSig] void Add( Ixvotix.Imports.ISLRealBuffer Right );
		[PreserveSig] void Subtract( Ixvotix.Imports.ISLRealBuffer Right );
		[PreserveSig] void Multiply( Ixvotix.Imports.ISLRealBuffer Right );
		[PreserveSig] void Divide( Ixvotix.Imports.ISLRealBuffer Right );
		[PreserveSig] void SetValue( double AValue );
		[PreserveSig] void AddValue( double AValue );
		[PreserveSig] void SubtractValue( double AValue );
		[PreserveSig] void MultiplyValue( double AValue );
		[PreserveSig] void DivideValue( double AValue );
		[PreserveSig] void Zero();
		/// <summary>
		/// The caller supplies the pointer and nothing in the signature gives the marshaller a
		/// length, so the caller's memory must already be large enough for what the native method
		/// writes; ARound travels as a 4-byte BOOL.
		/// </summary>
		[PreserveSig] void ToInt( IntPtr OutBuffer, bool ARound );
		[PreserveSig] void ToShort( IntPtr OutBuffer, bool ARound );
        [PreserveSig] void ToSingle( IntPtr OutBuffer );
        [PreserveSig] void FromInt( IntPtr InBuffer );
		[PreserveSig] void FromShort( IntPtr InBuffer );
        [PreserveSig] void FromSingle( IntPtr InBuffer );

		[PreserveSig] void NormalizeFrom( Ixvotix.Imports.ISLRealBuffer Src, double Offset, double Factor );
        [PreserveSig] void Normalize( double Offset, double Factor );
		[PreserveSig] double Dot( Ixvotix.Imports.ISLRealBuffer Right );
		/// <summary>
		/// ThresholdType crosses the boundary as its underlying int, GreaterThan as 0 and LessThan
		/// as 1, so the enum's order must stay aligned with the native values.
		/// </summary>
		[PreserveSig] void Threshold( double AThreshold, ThresholdType AType );
		[PreserveSig] void ThresholdFrom( Ixvotix.Imports.ISLRealBuffer Src, double AThreshold, ThresholdType AType );
		[PreserveSig] void Sqr();
		[PreserveSig] void SqrFrom( Ixvotix.Imports.ISLRealBuffer Src );
		[PreserveSig] void Sqrt();
		[PreserveSig] void SqrtFrom( Ixvotix.Imports.ISLRealBuffer Src );
		[PreserveSig] void AutoCorr( Ixvotix.Imports.ISLRealBuffer Src, AutoCorrType AType );
		[PreserveSig] void CrossCorr( Ixvotix.Imports.ISLRealBuffer Src1, Ixvotix.Imports.ISLRealBuffer Src2, int LoLag );
		[PreserveSig] void Abs();
		[PreserveSig] void AbsFrom( Ixvotix.Imports.ISLRealBuffer Src );
		[PreserveSig] void Exp();
		[PreserveSig] void ExpFrom( Ixvotix.Imports.ISLRealBuffer Src );
		[PreserveSig] void Ln();
		[PreserveSig] void LnFrom( Ixvotix.Imports.ISLRealBuffer Src );
		[PreserveSig] double Mean();
		[PreserveSig] double StdDev();
		[PreserveSig] void Convolve( Ixvotix.Imports.ISLRealBuffer Src, Ixvotix.Imports.ISLRealBuffer H );
		[PreserveSig] double Norm( Ixvotix.Imports.ISLRealBuffer Src, NormType AType );
		[PreserveSig] double GetMinValue();
		[PreserveSig] double GetMaxValue();
		[PreserveSig] double GetMinIndex( ref int AIndex );
		[PreserveSig] double GetMaxIndex( ref int AIndex );
		[PreserveSig] double GetMin( int IndexBegin, int IndexEnd );
		[PreserveSig] double GetMax( int IndexBegin, int IndexEnd );
		[PreserveSig] double GetMinRestricted( int IndexBegin, int IndexEnd );
		[PreserveSig] double GetMaxRestricted( int IndexBegin, int IndexEnd );
		[PreserveSig] bool IsEqualToValue( double AValue );
	}
}
