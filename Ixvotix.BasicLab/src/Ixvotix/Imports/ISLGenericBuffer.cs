/*
 * Declares a COM import that adds no slots of its own. Its vtable is exactly the five ISLData
 * methods followed by the eighteen ISLDataBuffer methods, redeclared with new in the same order
 * under a separate IID. Casting a native object to it queries for that IID, and the object is then
 * handled only through the shared data-buffer operations. The attributes are listed in a different
 * order than in the sibling imports, but attribute order does not affect the interface.
 */
namespace Ixvotix.Imports
{
//---------------------------------------------------------------------------
[System.Runtime.InteropServices.ComImport,
 System.Runtime.InteropServices.InterfaceType( System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown ),
 System.Security.SuppressUnmanagedCodeSecurity,
 System.Runtime.InteropServices.Guid("D4612012-7681-404F-ACCB-1086DA16207B")]
//---------------------------------------------------------------------------
public interface ISLGenericBuffer : ISLDataBuffer
{
    /// <summary>
    /// These five redeclared ISLData methods take the first slots after IUnknown and must keep this
    /// order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint GetInstance();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new ISLData MakeCopy();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void AddCustom( ISLData AData );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new int GetCustomCount();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new ISLData GetCustom( int AIndex );

    /// <summary>
    /// The ISLDataBuffer slots follow, and a native object answering this IID must place them in
    /// this same order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void Assign( ISLDataBuffer AOther );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new bool IsEqual( ISLDataBuffer AOther );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint GetProxy( nint AProxyClass, nint AParameters );
    /// <summary>
    /// The byte accessors return native addresses as nint, with nothing copied or pinned by the
    /// marshaller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint ByteData( int AMode );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint ByteRead();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint ByteWrite();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint ByteModify();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint AsBytes();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new uint GetByteSize();
    /// <summary>
    /// GetSize and GetByteSize are both uint, which bounds what they can report at uint.MaxValue.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new uint GetSize();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new nint GetSequenceStamp();
    /// <summary>
    /// CopyTo's target can be any ISLDataBuffer, and its uint offsets and size rule out negative
    /// positions.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void CopyTo( uint ASourceOffset, ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void Unique( bool APreserveData );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new bool MakeUnique( bool APreserveData );
    /// <summary>
    /// Persistence takes managed string file names or a native stream pointer passed as nint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void SaveToFile( string AFileName );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void LoadFromFile( string AFileName );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void SaveToStream( nint AStream );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] new void LoadFromStream( nint AStream );
}
//---------------------------------------------------------------------------
}
