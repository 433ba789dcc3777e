/*
 * Native entry points that read and write the auto-centering flag of a native point object,
 * addressed by its handle.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.BasicLab.LocalImports 
{
    class GPCenterPoint
    {
        /// <summary>
        /// Boolean is marshalled by default as a 4-byte Win32 BOOL, and SetLastError makes the
        /// runtime keep the native last-error code.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterPoint_o_GetProperty_o_AutoCenter", SetLastError = true)]
        public extern static Boolean LPGDIPlusProperties_o_TLPGPCenterPoint_o_GetProperty_o_AutoCenter(IntPtr _Instance);

        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterPoint_o_SetProperty_o_AutoCenter", SetLastError = true)]
        public extern static void LPGDIPlusProperties_o_TLPGPCenterPoint_o_SetProperty_o_AutoCenter(IntPtr _Instance, Boolean _Value);
    }
}
