/*
 * Declares the native getters that read X, Y, Width and Height from a rectangle record given a
 * pointer to it, as ImageRect.MakeArray uses them. Each returns its field as Int32, and
 * SetLastError lets callers read the last Win32 error afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
    internal class ImageRect
    {
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="VLImageDefs_o_TVLImageRect_o_GetField_o_X", SetLastError=true)]
		public static extern Int32 VLImageDefs_o_TVLImageRect_o_GetField_o_X( IntPtr _Instance );

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="VLImageDefs_o_TVLImageRect_o_GetField_o_Y", SetLastError=true)]
		public static extern Int32 VLImageDefs_o_TVLImageRect_o_GetField_o_Y( IntPtr _Instance );

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="VLImageDefs_o_TVLImageRect_o_GetField_o_Width", SetLastError=true)]
		public static extern Int32 VLImageDefs_o_TVLImageRect_o_GetField_o_Width( IntPtr _Instance );

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="VLImageDefs_o_TVLImageRect_o_GetField_o_Height", SetLastError=true)]
		public static extern Int32 VLImageDefs_o_TVLImageRect_o_GetField_o_Height( IntPtr _Instance );
    }
}
