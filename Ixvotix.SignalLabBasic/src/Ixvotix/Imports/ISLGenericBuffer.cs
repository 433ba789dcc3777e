/*
 * Declares a buffer interface that adds no members of its own. It redeclares all eighteen ISLData
 * and ISLDataBuffer methods in the same order, so its vtable matches that of ISLDataBuffer. It
 * differs from that interface only by its interface ID, and a cast to this type succeeds only if
 * the native object answers QueryInterface for that ID.
 */
namespace Ixvotix.Imports
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security;

    /// <summary>
    /// Because this GUID differs from the one on ISLDataBuffer, holding an ISLDataBuffer reference
    /// does not mean a cast to this interface will succeed.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D4612012-7681-404F-ACCB-1086DA16207B")]
    public interface ISLGenericBuffer : ISLDataBuffer
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr GetInstance();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr MakeCopy();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void AddCustom(Imports.ISLData AData);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new Int32 GetCustomCount();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new Imports.ISLData GetCustom(int AIndex);

        /// <summary>
        /// Assign and IsEqual take the wider ISLDataBuffer type, so any of the buffer interfaces
        /// can be passed; the runtime queries the argument for its ISLDataBuffer pointer before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void Assign(Imports.ISLDataBuffer Other);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new Boolean IsEqual(Imports.ISLDataBuffer Other);

        /// <summary>
        /// The three byte accessors return unwrapped IntPtr values with no size or lifetime
        /// attached on the .NET side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr ByteRead();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr ByteWrite();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr ByteModify();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new uint GetByteSize();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new uint GetSize();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr GetSequenceStamp();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void CopyTo( uint ASourceOffset, Imports.ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void Unique( bool PreserveData );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new Boolean MakeUnique( bool PreserveData );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void SaveToFile( string AFileName );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void LoadFromFile(string AFileName);
    }
}
