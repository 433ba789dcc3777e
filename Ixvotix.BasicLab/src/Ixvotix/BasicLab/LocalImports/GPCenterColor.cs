/*
 * Native entry points for the center color object. They read or replace its child point by handle
 * and read or write its color as a packed 32-bit integer.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.BasicLab.LocalImports 
{
    class GPCenterColor
    {
        /// <summary>
        /// Returns the native handle of the child point object, not a managed object.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Point", SetLastError = true)]
        public extern static IntPtr LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Point(IntPtr _Instance);

        /// <summary>
        /// Takes the handle of a point object to assign as the child point.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Point", SetLastError = true)]
        public extern static void LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Point(IntPtr _Instance, IntPtr _Value);
        
        /// <summary>
        /// The result uses the packing the managed setter builds: alpha in the top byte, then red,
        /// green and blue.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Color", SetLastError = true)]
        public extern static UInt32 LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Color(IntPtr _Instance);

        /// <summary>
        /// Expects the value packed as blue in the low byte, then green, red and alpha in the top
        /// byte.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Color", SetLastError = true)]
        public extern static void LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Color(IntPtr _Instance, UInt32 _Value);
    }
}
