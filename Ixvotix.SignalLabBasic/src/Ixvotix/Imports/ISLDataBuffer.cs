/*
 * Extends the base data interface with buffer operations: raw byte access, sizes, copying,
 * comparison, and saving to and loading from files. An IUnknown-based imported interface gets no
 * vtable slots from its base. For that reason the five inherited methods are redeclared with new,
 * first and in the base's order, and the added methods follow. Moving or removing any declaration
 * shifts every later slot, so calls would reach the wrong native method.
 */
namespace Ixvotix.Imports
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface ID that QueryInterface is asked for when a COM object is cast to
    /// this type.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CA519E69-AECD-43D8-89CF-3B55E15541ED")]
    public interface ISLDataBuffer : ISLData
    {
        /// <summary>
        /// PreserveSig keeps the native signature as declared, so return values come back exactly
        /// as the native method gives them and no HRESULT is turned into an exception.
        /// </summary>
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

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Assign(Imports.ISLDataBuffer Other);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        Boolean IsEqual(Imports.ISLDataBuffer Other);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr ByteRead();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr ByteWrite();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr ByteModify();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetByteSize();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetSize();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr GetSequenceStamp();

        /// <summary>
        /// Offsets and size are unsigned, so a negative int cast to uint becomes a large value; for
        /// example, -1 becomes 4294967295.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void CopyTo( uint ASourceOffset, Imports.ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Unique( bool PreserveData );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        Boolean MakeUnique( bool PreserveData );

        /// <summary>
        /// The file name goes through the runtime's default string marshaling for COM interface
        /// methods, which passes it as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SaveToFile( string AFileName );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void LoadFromFile(string AFileName);
    }
}
