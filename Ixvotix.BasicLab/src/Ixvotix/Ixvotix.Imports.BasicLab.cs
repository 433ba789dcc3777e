/*
 * Declares COM interop views of native data buffers (an untyped linear buffer and its int and
 * double element variants) so managed code can call their methods through vtable slots. Each
 * interface is IUnknown-based and imported, so the runtime binds methods by declaration position,
 * not by name. It also does not lay inherited members into a derived interface's vtable, so each
 * derived interface repeats its base members first, in the same order, and then appends its own.
 * Reordering, inserting or removing any declaration shifts every later slot and sends calls to the
 * wrong native function.
 */
namespace Ixvotix
{
	namespace Imports
	{
		using System;
		using System.Runtime.InteropServices;
		using System.Security;
		using System.Collections.Generic;
		using Ixvotix;
		using Ixvotix.SignalLab;
		using Ixvotix.BasicLab;

		/// <summary>
		/// The Guid must equal the interface identifier the native object accepts in
		/// QueryInterface, or a cast to this interface fails. SuppressUnmanagedCodeSecurity skips
		/// the unmanaged-code permission stack walk on runtimes that perform one.
		/// </summary>
		[Guid("51D45274-AF18-4746-BBF1-94C82F07139B")]
		[ComImport]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		[SuppressUnmanagedCodeSecurity]
		public interface ISLIntegerBuffer : ISLLinearDataBuffer
		{
			/// <summary>
			/// With PreserveSig the native return value comes back as declared and no HRESULT is
			/// checked, so a native failure raises no exception. Callers must inspect results where
			/// the signature gives one.
			/// </summary>
			[PreserveSig]
			new IntPtr GetInstance();
			[PreserveSig]
			new ISLData MakeCopy();
			[PreserveSig]
			new void AddCustom( ISLData AData );
			[PreserveSig]
			new int GetCustomCount();
			[PreserveSig]
			new ISLData GetCustom( int AIndex );
			[PreserveSig]
			void Assign(ISLDataBuffer AOther);
			[PreserveSig]
			bool IsEqual(ISLDataBuffer AOther);

			[PreserveSig]
			new IntPtr GetProxy( IntPtr AProxyClass, IntPtr AParameters );
			[PreserveSig]
			new IntPtr ByteData( int AMode );
			[PreserveSig]
			new IntPtr ByteRead();
			[PreserveSig]
			new IntPtr ByteWrite();
			[PreserveSig]
			new IntPtr ByteModify();
			[PreserveSig]
			new IntPtr AsBytes();
			[PreserveSig]
			new uint GetByteSize();
			[PreserveSig]
			new uint GetSize();
			/// <summary>
			/// GetSequenceStamp through Resize finish copying ISLLinearDataBuffer's layout. Data,
			/// Read, Write and Modify below are the first slots this interface adds.
			/// </summary>
			[PreserveSig]
			IntPtr GetSequenceStamp();
			[PreserveSig]
			void CopyTo( uint ASourceOffset, ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );
			[PreserveSig]
			void Unique( bool APreserveData );
			[PreserveSig]
			bool MakeUnique( bool APreserveData );
			[PreserveSig]
			void SaveToFile( string AFileName );
			[PreserveSig]
			void LoadFromFile( string AFileName );
			[PreserveSig]
			void SaveToStream( IntPtr AStream );
			[PreserveSig]
			void LoadFromStream( IntPtr AStream );
			[PreserveSig]
			bool Resize( uint ASize, bool APreserveData );
			/// <summary>
			/// An IntPtr keeps nothing alive: the memory it addresses belongs to the native buffer,
			/// so the interface reference must stay reachable for as long as the pointer is used.
			/// </summary>
			[PreserveSig]
			IntPtr Data( int AMode );
			[PreserveSig]
			IntPtr Read();
			[PreserveSig]
			IntPtr Write();
			[PreserveSig]
			IntPtr Modify();

			/// <summary>
			/// Elements are addressed by int index and typed as int, matching SetValue and the
			/// other single-value operations below.
			/// </summary>
			[PreserveSig]
			int GetItem( int AIndex );
			[PreserveSig]
			void SetItem( int AIndex, int AValue );

			/// <summary>
			/// The buffer-to-buffer operations take the right operand as ISLIntegerBuffer, so a
			/// real buffer cannot be passed. They return nothing, so any result can only be left in
			/// native state.
			/// </summary>
			[PreserveSig]
			void Add( ISLIntegerBuffer ARight );
			[PreserveSig]
			void Subtract( ISLIntegerBuffer ARight );
			[PreserveSig]
			void Multiply( ISLIntegerBuffer ARight );
			[PreserveSig]
			void Divide( ISLIntegerBuffer ARight );
			[PreserveSig]
			void ModBuffer( ISLIntegerBuffer ARight );
			[PreserveSig]
			void AndBuffer( ISLIntegerBuffer ARight );
			[PreserveSig]
			void OrBuffer( ISLIntegerBuffer ARight );
			[PreserveSig]
			void XorBuffer( ISLIntegerBuffer ARight );
			[PreserveSig]
			void LShift( ISLIntegerBuffer ARight );
			[PreserveSig]
			void RShift( ISLIntegerBuffer ARight );

			[PreserveSig]
			void SetValue(  int AValue );
			[PreserveSig]
			void AddValue(  int AValue );
			[PreserveSig]
			void SubtractValue(  int AValue );
			[PreserveSig]
			void MultiplyValue(  int AValue );
			[PreserveSig]
			void DivideValue(  int AValue );
			[PreserveSig]
			void ModValue(  int AValue );
			[PreserveSig]
			void AndValue( int AValue );
			[PreserveSig]
			void OrValue( int AValue );
			[PreserveSig]
			void XorValue( int AValue );
			[PreserveSig]
			void LShiftValue( int AValue );
			[PreserveSig]
			void RShiftValue( int AValue );
			[PreserveSig]
			void Zero();
			/// <summary>
			/// Dot, IsEqualToValue and the min/max queries return their result directly, which
			/// PreserveSig permits without an out parameter.
			/// </summary>
			[PreserveSig]
			int Dot( ISLIntegerBuffer ARight );
			[PreserveSig]
			bool IsEqualToValue( int AValue );
			[PreserveSig]
			int GetMinValue();
			[PreserveSig]
			int GetMaxValue();

			/// <summary>
			/// GetEnumerator occupies the final slot; the marshaler wraps the native object's
			/// returned interface as an IEnumerator.
			/// </summary>
			[PreserveSig]
			System.Collections.IEnumerator GetEnumerator();

		}

		/// <summary>
		/// ISLLinearDataBuffer is the shared prefix that both element-typed interfaces copy slot
		/// for slot. It extends ISLDataBuffer and ends at Resize, so any member added here must
		/// also be inserted at the same position in ISLIntegerBuffer and ISLRealBuffer.
		/// </summary>
		[Guid("4C550C77-77FF-4AF4-A959-C1085B1DE2F4")]
		[ComImport]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		[SuppressUnmanagedCodeSecurity]
		public interface ISLLinearDataBuffer : ISLDataBuffer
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
			void Assign(ISLDataBuffer AOther);
			[PreserveSig]
			bool IsEqual(ISLDataBuffer AOther);

			[PreserveSig]
			IntPtr GetProxy( IntPtr AProxyClass, IntPtr AParameters );
			[PreserveSig]
			IntPtr ByteData( int AMode );
			[PreserveSig]
			IntPtr ByteRead();
			[PreserveSig]
			IntPtr ByteWrite();
			[PreserveSig]
			IntPtr ByteModify();
			[PreserveSig]
			IntPtr AsBytes();
			[PreserveSig]
			uint GetByteSize();
			[PreserveSig]
			uint GetSize();
			[PreserveSig]
			IntPtr GetSequenceStamp();
			[PreserveSig]
			void CopyTo( uint ASourceOffset, ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );
			[PreserveSig]
			void Unique( bool APreserveData );
			[PreserveSig]
			bool MakeUnique( bool APreserveData );
			[PreserveSig]
			void SaveToFile( string AFileName );
			[PreserveSig]
			void LoadFromFile( string AFileName );
			[PreserveSig]
			void SaveToStream( IntPtr AStream );
			[PreserveSig]
			void LoadFromStream( IntPtr AStream );
			/// <summary>
			/// Resize reports its outcome as a bool rather than an exception, because PreserveSig
			/// passes the native result through unchanged.
			/// </summary>
			[PreserveSig]
			bool Resize( uint ASize, bool APreserveData );

		}

		/// <summary>
		/// ISLRealBuffer matches ISLIntegerBuffer's slots up to Modify. From GetItem on they
		/// diverge: element values are double, and it adds conversion, statistics and search
		/// members. The two interfaces are therefore not interchangeable past that point.
		/// </summary>
		[Guid("032C61EC-364E-4739-A2FE-E7DA0BA64939")]
		[ComImport]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		[SuppressUnmanagedCodeSecurity]
		public interface ISLRealBuffer : ISLLinearDataBuffer
		{
			[PreserveSig]
			new IntPtr GetInstance();
			[PreserveSig]
			new ISLData MakeCopy();
			[PreserveSig]
			new void AddCustom( ISLData AData );
			[PreserveSig]
			new int GetCustomCount();
			[PreserveSig]
			new ISLData GetCustom( int AIndex );
			[PreserveSig]
			void Assign(ISLDataBuffer AOther);
			[PreserveSig]
			bool IsEqual(ISLDataBuffer AOther);

			[PreserveSig]
			new IntPtr GetProxy( IntPtr AProxyClass, IntPtr AParameters );
			[PreserveSig]
			new IntPtr ByteData( int AMode );
			[PreserveSig]
			new IntPtr ByteRead();
			[PreserveSig]
			new IntPtr ByteWrite();
			[PreserveSig]
			new IntPtr ByteModify();
			[PreserveSig]
			new IntPtr AsBytes();
			[PreserveSig]
			new uint GetByteSize();
			[PreserveSig]
			new uint GetSize();
			[PreserveSig]
			IntPtr GetSequenceStamp();
			[PreserveSig]
			void CopyTo( uint ASourceOffset, ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );
			[PreserveSig]
			void Unique( bool APreserveData );
			[PreserveSig]
			bool MakeUnique( bool APreserveData );
			[PreserveSig]
			void SaveToFile( string AFileName );
			[PreserveSig]
			void LoadFromFile( string AFileName );
			[PreserveSig]
			void SaveToStream( IntPtr AStream );
			[PreserveSig]
			void LoadFromStream( IntPtr AStream );
			[PreserveSig]
			bool Resize( uint ASize, bool APreserveData );
			[PreserveSig]
			IntPtr Data( int AMode );
			[PreserveSig]
			IntPtr Read();
			[PreserveSig]
			IntPtr Write();
			[PreserveSig]
			IntPtr Modify();

			[PreserveSig]
			double GetItem( int AIndex );
			[PreserveSig]
			void SetItem( int AIndex, double AValue );

			[PreserveSig]
			void VectorJaehne( double AMagnitude );
			[PreserveSig]
			void Add( ISLRealBuffer ARight );
			[PreserveSig]
			void Subtract( ISLRealBuffer ARight );
			[PreserveSig]
			void Multiply( ISLRealBuffer ARight );
			[PreserveSig]
			void Divide( ISLRealBuffer ARight );
			[PreserveSig]
			void SetValue(  double AValue );
			[PreserveSig]
			void AddValue(  double AValue );
			[PreserveSig]
			void SubtractValue(  double AValue );
			[PreserveSig]
			void MultiplyValue(  double AValue );
			[PreserveSig]
			void DivideValue(  double AValue );
			[PreserveSig]
			void Zero();
			/// <summary>
			/// The To* and From* conversions exchange elements with raw caller memory, and no
			/// length is passed. The pointer must therefore address a block that holds as many int,
			/// short or float values as the buffer has elements.
			/// </summary>
			[PreserveSig]
			void ToInt( IntPtr AOutBuffer, bool ARound );
			[PreserveSig]
			void ToShort( IntPtr AOutBuffer, bool ARound );
			[PreserveSig]
			void ToSingle( IntPtr AOutBuffer );

			[PreserveSig]
			void FromInt( IntPtr AInBuffer );
			[PreserveSig]
			void FromShort( IntPtr AInBuffer );
			[PreserveSig]
			void FromSingle( IntPtr AInBuffer );
			/// <summary>
			/// The *From forms read a separate source buffer. The bare forms (Normalize, Sqr, Sqrt,
			/// Abs, Exp, Ln) take no source, so they can only work from this buffer's own contents.
			/// </summary>
			[PreserveSig]
			void NormalizeFrom( ISLRealBuffer ASrc, double AOffset, double AFactor );
			[PreserveSig]
			void Normalize( double AOffset, double AFactor );

			[PreserveSig]
			double Dot( ISLRealBuffer ARight );
			/// <summary>
			/// ThresholdType, AutoCorrType and NormType are marshaled as their underlying integers,
			/// so the managed enum values must match the numbers the native side expects.
			/// </summary>
			[PreserveSig]
			void Threshold( double AThreshold, ThresholdType AType );
			[PreserveSig]
			void ThresholdFrom( ISLRealBuffer ASrc, double AThreshold, ThresholdType AType );
			[PreserveSig]
			void Sqr();
			[PreserveSig]
			void SqrFrom( ISLRealBuffer ASrc );
			[PreserveSig]
			void Sqrt();
			[PreserveSig]
			void SqrtFrom( ISLRealBuffer ASrc );
			[PreserveSig]
			void AutoCorr( ISLRealBuffer ASrc, AutoCorrType AType );
			[PreserveSig]
			void CrossCorr( ISLRealBuffer ASrc1, ISLRealBuffer ASrc2, int ALoLag );
			[PreserveSig]
			void Abs();
			[PreserveSig]
			void AbsFrom( ISLRealBuffer ASrc );
			[PreserveSig]
			void Exp();
			[PreserveSig]
			void ExpFrom( ISLRealBuffer ASrc );
			[PreserveSig]
			void Ln();
			[PreserveSig]
			void LnFrom( ISLRealBuffer ASrc );
			[PreserveSig]
			double Mean();
			[PreserveSig]
			double StdDev();
			[PreserveSig]
			void Convolve( ISLRealBuffer ASrc, ISLRealBuffer AH );
			[PreserveSig]
			double Norm( ISLRealBuffer ASrc, Ixvotix.BasicLab.NormType AType );
			[PreserveSig]
			double GetMinValue();
			[PreserveSig]
			double GetMaxValue();

			/// <summary>
			/// GetMinIndex and GetMaxIndex return the value and report a position through the ref
			/// int, which is marshaled in both directions. C# requires the caller's variable to be
			/// assigned before the call.
			/// </summary>
			[PreserveSig]
			double GetMinIndex( ref int AIndex );
			[PreserveSig]
			double GetMaxIndex( ref int AIndex );
			/// <summary>
			/// GetMin, GetMax and their Restricted forms take an index pair rather than scanning
			/// the whole buffer.
			/// </summary>
			[PreserveSig]
			double GetMin( int AIndexBegin, int AIndexEnd );
			[PreserveSig]
			double GetMax( int AIndexBegin, int AIndexEnd );
			[PreserveSig]
			double GetMinRestricted( int AIndexBegin, int AIndexEnd );
			[PreserveSig]
			double GetMaxRestricted( int AIndexBegin, int AIndexEnd );
			[PreserveSig]
			bool IsEqualToValue( double AValue );

			[PreserveSig]
			System.Collections.IEnumerator GetEnumerator();

		}
	}
}
