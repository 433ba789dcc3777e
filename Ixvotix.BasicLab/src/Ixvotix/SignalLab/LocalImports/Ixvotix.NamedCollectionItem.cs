/*
 * Native entry points that get and set a collection item's name through its instance handle. The
 * getter returns a native string instance that the caller converts and releases.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

#pragma warning disable 1591 // disable warnings on XML comments not being present    
#pragma warning disable 1573 // parameter has no matching param tag in the XML comment (but other parameters do)

namespace Ixvotix.SignalLab.LocalImports
{
	internal class NamedCollectionItem
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPNamedCollectionItem_o_GetProperty_o_Name", SetLastError=true)]
		public static extern IntPtr LPComponent_o_TLPNamedCollectionItem_o_GetProperty_o_Name(IntPtr _Instance);

		/// <summary>
		/// The name is passed as a null-terminated UTF-16 string.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPNamedCollectionItem_o_SetProperty_o_Name", SetLastError=true)]
		public static extern void LPComponent_o_TLPNamedCollectionItem_o_SetProperty_o_Name(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
	}
}
