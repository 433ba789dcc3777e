/*
 * Declares native entry points for getting and setting an element's Position and Size, each taking
 * the instance handle and passing or returning an opaque pointer for the sub-object, in the same
 * library as the other image imports.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.UserLab.LocalImports
{
    internal class ImageElement
    {
		[DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImageElement_o_GetProperty_o_Position", SetLastError = true)]
		public static extern IntPtr ULImage_o_TULImageElement_o_GetProperty_o_Position( IntPtr _Instance );

		[DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImageElement_o_SetProperty_o_Position", SetLastError = true)]
		public static extern void ULImage_o_TULImageElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );
		/// <summary>
		/// Size uses the same pointer-in, pointer-out shape as Position.
		/// </summary>
		[DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImageElement_o_GetProperty_o_Size", SetLastError = true)]
		public static extern IntPtr ULImage_o_TULImageElement_o_GetProperty_o_Size( IntPtr _Instance );

		[DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImageElement_o_SetProperty_o_Size", SetLastError = true)]
		public static extern void ULImage_o_TULImageElement_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value );
	}
}
