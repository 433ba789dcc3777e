/*
 * Declares platform-invoke entry points in the native library named by Package.VSPackageName for
 * reading and writing the native image's Picture, Stretched, Proportional and AntiAlias
 * properties. Every function takes the native instance handle first; Picture travels as a raw
 * pointer and the flags as bool with default marshaling. SetLastError lets callers read the native
 * error code through Marshal.GetLastWin32Error after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.UserLab.LocalImports
{
    internal class Image
    {
        /// <summary>
        /// Picture is exchanged as an opaque native pointer, not a managed image; the managed
        /// Picture property keeps its own field.
        /// </summary>
        [DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImage_o_GetProperty_o_Picture", SetLastError = true)]
        public static extern IntPtr ULImage_o_TULImage_o_GetProperty_o_Picture( IntPtr _Instance );
        [DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImage_o_SetProperty_o_Picture", SetLastError = true)]
        public static extern void ULImage_o_TULImage_o_SetProperty_o_Picture( IntPtr _Instance, IntPtr _Value );
        [DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImage_o_GetProperty_o_Stretched", SetLastError = true)]
        public static extern bool ULImage_o_TULImage_o_GetProperty_o_Stretched( IntPtr _Instance );
        /// <summary>
        /// Image calls this only when a handle exists and no storage is pending.
        /// </summary>
        [DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImage_o_SetProperty_o_Stretched", SetLastError = true)]
        public static extern void ULImage_o_TULImage_o_SetProperty_o_Stretched( IntPtr _Instance, bool _Value );
        [DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImage_o_GetProperty_o_Proportional", SetLastError = true)]
        public static extern bool ULImage_o_TULImage_o_GetProperty_o_Proportional( IntPtr _Instance );
        [DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImage_o_SetProperty_o_Proportional", SetLastError = true)]
        public static extern void ULImage_o_TULImage_o_SetProperty_o_Proportional( IntPtr _Instance, bool _Value );
        [DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImage_o_GetProperty_o_AntiAlias", SetLastError = true)]
        public static extern bool ULImage_o_TULImage_o_GetProperty_o_AntiAlias( IntPtr _Instance );
        [DllImport("VSUserLabBasicPkg260.bpl", EntryPoint = "ULImage_o_TULImage_o_SetProperty_o_AntiAlias", SetLastError = true)]
        public static extern void ULImage_o_TULImage_o_SetProperty_o_AntiAlias( IntPtr _Instance, bool _Value );
	}
}
