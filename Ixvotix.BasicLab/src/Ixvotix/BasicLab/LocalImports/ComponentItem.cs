/*
 * Native entry points that read and write the Index of the native object identified by _Instance;
 * SetLastError asks the runtime to keep each call's last-error code.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
	class ComponentItem
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern Int32 SLComponentCollection_o_TSLComponentItem_o_GetProperty_o_Index(IntPtr _Instance);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern void SLComponentCollection_o_TSLComponentItem_o_SetProperty_o_Index(IntPtr _Instance, Int32 _Value);

	}
}
