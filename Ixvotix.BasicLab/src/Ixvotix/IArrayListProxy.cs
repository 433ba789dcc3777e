/*
 * Declares the COM interface through which native code exposes a list: GetCount gives the item
 * count and GetItem returns a raw pointer to the item at an index, both returned unchanged because
 * of PreserveSig.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
#pragma warning disable 109

////////////////////////////////////////////////////////////////////////////////////////
    [ComImport, Guid("66B15385-F544-403A-9694-367194B48532"),
        System.Security.SuppressUnmanagedCodeSecurity,
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IArrayListProxy
    {
      [PreserveSig]
      UInt32 GetCount();
	  [PreserveSig]
      IntPtr GetItem( UInt32 AIndex );
    }

////////////////////////////////////////////////////////////////////////////////////////
#pragma warning restore 109
}
