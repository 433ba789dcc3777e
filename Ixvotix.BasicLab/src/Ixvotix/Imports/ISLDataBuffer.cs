/*
 * Declares the COM interface shared by every buffer type. It covers assignment and comparison, raw
 * byte access, size queries, a sequence stamp, copying ranges into another buffer, uniqueness
 * control, and saving or loading through files or native streams. The five ISLData slots are
 * redeclared first with new, because an InterfaceIsIUnknown import does not lay out its base
 * interface's slots, and its own slots follow in a fixed order that the derived imports repeat.
 * PreserveSig on each method returns native values unchanged, without turning an HRESULT into an
 * exception.
 */
namespace Ixvotix.Imports
{
//---------------------------------------------------------------------------
[System.Runtime.InteropServices.ComImport,
 System.Security.SuppressUnmanagedCodeSecurity,
 System.Runtime.InteropServices.InterfaceType( System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown ),
 System.Runtime.InteropServices.Guid("CA519E69-AECD-43D8-89CF-3B55E15541ED")]
//---------------------------------------------------------------------------
public interface ISLDataBuffer : ISLData
{
    /// <summary>
    /// These must stay in ISLData's exact order, since they occupy the first slots after IUnknown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint GetInstance();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new ISLData MakeCopy();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void AddCustom( ISLData AData );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new int GetCustomCount();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new ISLData GetCustom( int AIndex );

    /// <summary>
    /// Assign and IsEqual take the base ISLDataBuffer, so at this level any buffer type can be
    /// passed as the other operand.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Assign( ISLDataBuffer AOther );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] bool IsEqual( ISLDataBuffer AOther );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint GetProxy( nint AProxyClass, nint AParameters );
    /// <summary>
    /// ByteData takes an int mode, and the byte accessors return native addresses as nint that the
    /// marshaller neither copies nor pins.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint ByteData( int AMode );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint ByteRead();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint ByteWrite();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint ByteModify();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint AsBytes();
    /// <summary>
    /// GetByteSize and GetSize are separate uint slots, so a byte count and a size are each queried
    /// on their own.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] uint GetByteSize();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] uint GetSize();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint GetSequenceStamp();
    /// <summary>
    /// Every offset and size of CopyTo is uint, so negative positions cannot be expressed, and the
    /// target is any ISLDataBuffer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void CopyTo( uint ASourceOffset, ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );
    /// <summary>
    /// Unique returns nothing, while MakeUnique takes the same APreserveData flag and returns a
    /// bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void Unique( bool APreserveData );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] bool MakeUnique( bool APreserveData );
    /// <summary>
    /// File names are passed as managed strings, while the stream methods take a bare native
    /// pointer as nint whose lifetime the caller manages.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SaveToFile( string AFileName );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void LoadFromFile( string AFileName );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void SaveToStream( nint AStream );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void LoadFromStream( nint AStream );
}
//---------------------------------------------------------------------------
}
