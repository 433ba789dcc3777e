/*
 * Declares the root COM interface of the buffer hierarchy: raw instance access, copying, and a
 * collection of attached custom data objects addressed by int index. Its five methods fix the
 * first slots after IUnknown, and every derived import here redeclares them, so their order sets
 * the layout for all of them.
 */
namespace Ixvotix.Imports
{
//---------------------------------------------------------------------------
[System.Runtime.InteropServices.ComImport,
 System.Security.SuppressUnmanagedCodeSecurity,
 System.Runtime.InteropServices.InterfaceType( System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown ),
 System.Runtime.InteropServices.Guid( "B9246BCA-4961-415C-945F-257B3EA0ECFC" )]
public interface ISLData
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] nint GetInstance();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLData MakeCopy();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] void AddCustom( ISLData AData );
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] int GetCustomCount();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)] ISLData GetCustom( int AIndex );
}
//---------------------------------------------------------------------------
}
