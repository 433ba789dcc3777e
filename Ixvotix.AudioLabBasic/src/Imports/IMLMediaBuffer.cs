/*
 * Declares the COM media buffer interface that IALAudioBuffer extends, bound through IUnknown by
 * the GUID above it. COM interop builds the vtable only from members written on the interface
 * itself, so an inherited member is reachable through this interface only if it is declared again
 * here with new. Its 24 methods fill slots 3 to 26. IALAudioBuffer repeats the same 24 in the same
 * order, so any change here has to be mirrored there.
 */
namespace Ixvotix.Imports
{
////////////////////////////////////////////////////////////////////////////////
[System.Runtime.InteropServices.Guid( "D4894B42-BC18-4BDD-9AA0-320612A44E5F" )]
[System.Security.SuppressUnmanagedCodeSecurity]
[System.Runtime.InteropServices.InterfaceType( System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown )]
[System.Runtime.InteropServices.ComImport]
public interface IMLMediaBuffer : ISLDataBuffer
{
    /// <summary>
    /// With IUnknown in slots 0 to 2, GetInstance is slot 3. SuppressUnmanagedCodeSecurity on the
    /// interface skips the runtime security stack walk on each call made through these slots.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
    new System.IntPtr GetInstance();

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
    /// The values of the int mode are defined by the native object. The IntPtr result is returned
    /// as is, with no length or ownership information attached.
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

    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
    new void CopyTo( uint ASourceOffset, ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );

    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
    new void Unique( bool APreserveData );

    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
    new bool MakeUnique( bool APreserveData );

    /// <summary>
    /// Both file methods receive the name as a BSTR under default COM string marshaling.
    /// PreserveSig with a void return leaves no HRESULT to inspect, so a failure inside them cannot
    /// surface as a managed exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
    new void SaveToFile( string AFileName );

    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
    new void LoadFromFile( string AFileName );

    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
    new void SaveToStream( System.IntPtr AStream );

    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
    new void LoadFromStream( System.IntPtr AStream );

    /// <summary>
    /// GetTimeStamp is slot 26, the last one this interface defines. IALAudioBuffer places its next
    /// declaration, GetChannels, at slot 27 right after it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
    new System.IntPtr GetTimeStamp();
}
////////////////////////////////////////////////////////////////////////////////
}
