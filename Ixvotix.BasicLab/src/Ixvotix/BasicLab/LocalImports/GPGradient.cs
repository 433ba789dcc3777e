/*
 * Native entry points for the gradient object. Three getter and setter pairs exchange the handles
 * of the path-points, colors and center-color child objects, and one pair reads and writes the
 * gamma-correction flag. Every call takes the gradient's own native handle as its first argument.
 * SetLastError makes the runtime keep the native last-error code after each call.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.BasicLab.LocalImports 
{
    class GPGradient
    {
        /// <summary>
        /// Returns the handle of the native path-points child rather than a managed object.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Path", SetLastError = true)]
        public extern static IntPtr LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Path(IntPtr _Instance);

        /// <summary>
        /// Takes a path-points object handle to assign as the new path.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Path", SetLastError = true)]
        public extern static void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Path(IntPtr _Instance, IntPtr _Value);
        
        /// <summary>
        /// Returns the handle of the native colors child object.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Colors", SetLastError = true)]
        public extern static IntPtr LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Colors(IntPtr _Instance);

        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Colors", SetLastError = true)]
        public extern static void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Colors(IntPtr _Instance, IntPtr _Value);
        
        /// <summary>
        /// Returns the handle of the native center-color child, which owns its own point.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_CenterColor", SetLastError = true)]
        public extern static IntPtr LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_CenterColor(IntPtr _Instance);

        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_CenterColor", SetLastError = true)]
        public extern static void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_CenterColor(IntPtr _Instance, IntPtr _Value);
        
        /// <summary>
        /// Boolean is marshalled by default as a 4-byte Win32 BOOL in both directions.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_GammaCorrection", SetLastError = true)]
        public extern static Boolean LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_GammaCorrection(IntPtr _Instance);

        /// <summary>
        /// Writes the flag directly on the native gradient; the managed setter uses this only when
        /// no storage exists.
        /// </summary>
        [DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_GammaCorrection", SetLastError = true)]
        public extern static void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_GammaCorrection(IntPtr _Instance, Boolean _Value);
    }
}
