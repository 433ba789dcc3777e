/*
 * Declares the base COM interface through which the native data objects are reached from .NET;
 * every buffer interface here repeats its five methods first, in this order, so their vtable slots
 * line up.
 */
namespace Ixvotix.Imports
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack walk on each call
    /// where code access security is enforced.
    /// </summary>
    [ComImport]
    [SuppressUnmanagedCodeSecurity]
    [Guid("B9246BCA-4961-415C-945F-257B3EA0ECFC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISLData
    {
        /// <summary>
        /// The IntPtr is passed through untouched, so the runtime neither counts references on it
        /// nor releases it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr GetInstance();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr MakeCopy();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void AddCustom(Imports.ISLData AData);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        Int32 GetCustomCount();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        Imports.ISLData GetCustom(int AIndex);
    }
}
