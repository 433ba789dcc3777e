/*
 * Declares P/Invoke entry points into one native library that read and write a boolean Enabled
 * value on a native instance given by an IntPtr. Each class holds one get/set pair.
 * OptionalDisabledPersistent calls its pair only when it owns a non-zero native handle and has no
 * managed storage.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Net.Mime;

namespace Ixvotix.BasicLab.LocalImports
{
    class OptionalDisabledPersistent
    {

        /// <summary>
        /// SetLastError = true lets callers read the native error code with
        /// Marshal.GetLastWin32Error after the call. The bool return uses the default marshalling
        /// as a 4-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab_D18.bpl", EntryPoint = "LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled", SetLastError = true)]
        public static extern bool LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab_D18.bpl", EntryPoint = "LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled", SetLastError = true)]
        public static extern void LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

    }
}

namespace Ixvotix.BasicLab.LocalImports
{
    class OptionalEnabledPersistent
    {

        /// <summary>
        /// Same shape as the pair above, but bound to the OptionalEnabledPersistent entry points of
        /// the same library.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab_D18.bpl", EntryPoint = "LPComponent_o_TLPOptionalEnabledPersistent_o_GetProperty_o_Enabled", SetLastError = true)]
        public static extern bool LPComponent_o_TLPOptionalEnabledPersistent_o_GetProperty_o_Enabled(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab_D18.bpl", EntryPoint = "LPComponent_o_TLPOptionalEnabledPersistent_o_SetProperty_o_Enabled", SetLastError = true)]
        public static extern void LPComponent_o_TLPOptionalEnabledPersistent_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

    }
}
