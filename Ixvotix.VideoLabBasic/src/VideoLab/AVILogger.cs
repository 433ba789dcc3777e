/*
 * Declares native entry points for a logger object reached through a handle. They cover getters
 * and setters for its video compression, audio compression, color depth and file name, a Close
 * call, and a nested handler that attaches or removes a managed OnError callback. Each entry takes
 * the native instance pointer as its first argument. SetLastError lets callers read the native
 * error code through Marshal.GetLastWin32Error right after a call.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
    internal class AVILogger
    {
        #region Properties "Compression"
        /// <summary>
        /// Compression is passed in both directions as a raw pointer; nothing here reads or frees
        /// what it points to.
        /// </summary>
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_GetProperty_o_Compression", SetLastError = true ) ]
        public extern static IntPtr VLAVILogger_o_TVLAVILogger_o_GetProperty_o_Compression( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_SetProperty_o_Compression", SetLastError = true ) ]
        public extern static void VLAVILogger_o_TVLAVILogger_o_SetProperty_o_Compression( IntPtr _Instance, IntPtr _Value );
        #endregion

        #region Properties "AudioCompression"
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_GetProperty_o_AudioCompression", SetLastError = true ) ]
        public extern static IntPtr VLAVILogger_o_TVLAVILogger_o_GetProperty_o_AudioCompression( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_SetProperty_o_AudioCompression", SetLastError = true ) ]
        public extern static void VLAVILogger_o_TVLAVILogger_o_SetProperty_o_AudioCompression( IntPtr _Instance, IntPtr _Value );
        #endregion

        #region Properties "ColorBits"
        /// <summary>
        /// ColorBits crosses the boundary as the enum's underlying integer, so its members must
        /// match the native values one for one.
        /// </summary>
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_GetProperty_o_ColorBits", SetLastError = true ) ]
        public extern static Ixvotix.VideoLab.ColorBits VLAVILogger_o_TVLAVILogger_o_GetProperty_o_ColorBits( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_SetProperty_o_ColorBits", SetLastError = true ) ]
        public extern static void VLAVILogger_o_TVLAVILogger_o_SetProperty_o_ColorBits( IntPtr _Instance, Ixvotix.VideoLab.ColorBits _Value );
        #endregion

        #region Properties "FileName"
        /// <summary>
        /// The getter returns a raw pointer rather than a string, so turning it into text and any
        /// freeing are left to the caller. The setter below marshals its argument as a UTF-16
        /// LPWStr.
        /// </summary>
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_GetProperty_o_FileName", SetLastError = true ) ]
        public extern static IntPtr VLAVILogger_o_TVLAVILogger_o_GetProperty_o_FileName( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_SetProperty_o_FileName", SetLastError = true ) ]
        public extern static void VLAVILogger_o_TVLAVILogger_o_SetProperty_o_FileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] String _Value );
        #endregion

        #region Methods "Close"
        /// <summary>
        /// Close takes only the instance handle and returns nothing, so no success or failure
        /// result comes back through this call.
        /// </summary>
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_Method_o_Close", SetLastError = true ) ]
        public extern static void VLAVILogger_o_TVLAVILogger_o_Method_o_Close( IntPtr _Instance );
        #endregion

        #region Event Handlers "OnError"
        /// <summary>
        /// Supplies the two native calls behind the RegisterDelegate and ClearDelegate hooks of the
        /// base error-event handler class, bound to this logger's OnError property.
        /// </summary>
        internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
        {
            #region Property
            /// <summary>
            /// Besides the delegate, the native side receives CallbackInstance, a pointer handed
            /// over together with the callback; RegisterDelegate ignores the pointer this returns.
            /// </summary>
            [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_SetProperty_o_OnError", SetLastError = true ) ]
            static extern private IntPtr VLAVILogger_o_TVLAVILogger_o_SetProperty_o_OnError( IntPtr _Instance, _TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
            #endregion

            #region Property
            [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVILogger_o_TVLAVILogger_o_ClearProperty_o_OnError", SetLastError = true ) ]
            static extern private void VLAVILogger_o_TVLAVILogger_o_ClearProperty_o_OnError( IntPtr _Instance );
            #endregion
            public __t_VCL_OnError( Object aOwner ) : base( aOwner )
            {
            }
            #region VCL Methods
            protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
            {
                // The native code keeps only a function pointer, so the delegate must stay
                // referenced on the managed side until ClearDelegate runs, or the garbage
                // collector may reclaim it while native code can still call it.
                VLAVILogger_o_TVLAVILogger_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
            }

            protected override void ClearDelegate( IntPtr aVCLHandle )
            {
                VLAVILogger_o_TVLAVILogger_o_ClearProperty_o_OnError( aVCLHandle );
            }
            #endregion
        }
        #endregion
    }
}
}
