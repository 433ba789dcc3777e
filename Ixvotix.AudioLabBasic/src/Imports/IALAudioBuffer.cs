/*
 * Declares the COM interface through which managed code drives an audio buffer object implemented
 * in native code, bound through IUnknown by the GUID above it. COM interop lays out the vtable
 * only from members written on the interface itself. So every member marked new is repeated here
 * in slot order, and the order must match the native object exactly. Each method carries
 * PreserveSig, so its declared return type is the raw native return value, and no HRESULT is
 * checked or turned into an exception.
 */
namespace Ixvotix.Imports
{
////////////////////////////////////////////////////////////////////////////////
[System.Runtime.InteropServices.Guid( "49372BB8-FFDD-437C-A9D3-BA5DFB8A3B97" )]
[System.Security.SuppressUnmanagedCodeSecurity]
[System.Runtime.InteropServices.InterfaceType( System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown )]
[System.Runtime.InteropServices.ComImport]
public interface IALAudioBuffer : IMLMediaBuffer
{
        /// <summary>
        /// Slot order is the contract. IUnknown holds slots 0 to 2, so GetInstance is slot 3 and
        /// each later declaration takes the next slot. Moving, adding or dropping one sends every
        /// later call to the wrong native method. The returned IntPtr is handed back without
        /// marshaling or reference counting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        System.IntPtr GetInstance();

        /// <summary>
        /// The interop marshaler wraps interface-typed returns such as ISLData in a runtime
        /// callable wrapper, so the caller gets a managed object rather than a raw pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new ISLData MakeCopy();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void AddCustom( ISLData AData );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new int GetCustomCount();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new ISLData GetCustom( int AIndex );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void Assign( ISLDataBuffer AOther );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new bool IsEqual( ISLDataBuffer AOther );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr GetProxy( System.IntPtr AProxyClass, System.IntPtr AParameters );

        /// <summary>
        /// ByteData and the four byte accessors after it return raw addresses. The pointer carries
        /// no length, so the caller must bound any access through it with a size obtained
        /// separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr ByteData( int AMode );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr ByteRead();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr ByteWrite();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr ByteModify();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr AsBytes();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new uint GetByteSize();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new uint GetSize();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr GetSequenceStamp();

        /// <summary>
        /// The target is passed to the native side as a COM interface pointer. The offsets and size
        /// are unsigned, so a negative managed value cannot be expressed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void CopyTo( uint ASourceOffset, ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void Unique( bool APreserveData );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new bool MakeUnique( bool APreserveData );

        /// <summary>
        /// Without a MarshalAs attribute, a string parameter on a COM interface method is marshaled
        /// as a BSTR that is allocated for the call and freed after it returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void SaveToFile( string AFileName );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void LoadFromFile( string AFileName );

        /// <summary>
        /// The stream argument is an IntPtr passed through unchanged, so the caller supplies the
        /// native pointer itself and keeps it valid for the whole call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void SaveToStream( System.IntPtr AStream );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void LoadFromStream( System.IntPtr AStream );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr GetTimeStamp();

        /// <summary>
        /// GetChannels is slot 27, because the 24 members above fill slots 3 to 26. The
        /// declarations continue from here up to GetChannelAsReal at slot 60.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new uint GetChannels();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new uint GetBitsPerSample();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new uint GetSamplesPerSecond();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new uint GetDataStep();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new int GetChannelMask();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new uint GetSampleBitWidth();

        /// <summary>
        /// The struct comes back by value under PreserveSig. The managed layout of
        /// WaveFormatExtensible must therefore match the native one field for field, or every field
        /// after the first mismatch is read from the wrong offset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new Ixvotix.AudioLab.WaveFormatExtensible GetWaveFormat();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new uint GetDataOffset();

        /// <summary>
        /// By default a bool return or parameter is marshaled as a four-byte Win32 BOOL, where any
        /// non-zero value reads as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new bool IsEqualToValue( int AValue );

        /// <summary>
        /// The channel-value members take the channel as a signed int, while GetItem, SetItem and
        /// GetChannel take unsigned indexes. A negative channel can be passed only through these
        /// int-typed slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new bool IsEqualChannelValue( int AChannel, int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr Read();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr Write();

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new System.IntPtr Modify();

        /// <summary>
        /// GetItem and SetItem take the sample index first and the channel second. That is the
        /// reverse of the channel-first order used by the channel-value members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new int GetItem( uint AIndex, uint AChannel );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void SetItem( uint AIndex, uint AChannel, int AValue );

        /// <summary>
        /// The buffer-to-buffer arithmetic takes its operand as another IALAudioBuffer, which the
        /// marshaler passes to the native side as that object's COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void Add( Ixvotix.Imports.IALAudioBuffer ARight );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void Subtract( Ixvotix.Imports.IALAudioBuffer ARight );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void Multiply( Ixvotix.Imports.IALAudioBuffer ARight );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void Divide( Ixvotix.Imports.IALAudioBuffer ARight );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void SetValue( int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void AddValue( int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void SubtractValue( int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void MultiplyValue( int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void DivideValue( int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void SetChannelValue( int AChannel, int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void AddChannelValue( int AChannel, int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void SubChannelValue( int AChannel, int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void MulChannelValue( int AChannel, int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void DivChannelValue( int AChannel, int AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void Zero();

        /// <summary>
        /// MultiplyByReal is the only member here that takes a double. Every value-based arithmetic
        /// slot above takes an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void MultiplyByReal( double AValue );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new void Resize( uint ASize, bool APreserveData );

        /// <summary>
        /// GetChannel and GetChannelAsReal return different wrapped interface types. They are the
        /// last two slots, so a member appended after them moves no existing slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new ISLIntegerBuffer GetChannel( uint AIndex );

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        new ISLRealBuffer GetChannelAsReal( uint AIndex );
}
////////////////////////////////////////////////////////////////////////////////
}
