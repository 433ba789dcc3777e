/*
 * Declares the native entry points for the karaoke-mode settings object, plus a dispatcher
 * subclass that attaches or clears the native OnAvailable callback for a handle. Every call takes
 * the native instance handle first, and SetLastError = true lets callers read the error code
 * afterwards with Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
    internal class DVDKaraokeModeSettings
    {
		[DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern int VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_GetProperty_o_Mode(IntPtr _Instance);
		[DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_SetProperty_o_Mode(IntPtr _Instance, int _Value);
		[DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern bool VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_GetProperty_o_CanKaraoke(IntPtr _Instance);

        internal class __t_VCL_OnAvailable : Ixvotix.VideoLab._TVLDVDAvailableNotify_EventHandler_
        {
            [DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
            private static extern IntPtr VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_SetProperty_o_OnAvailable( IntPtr _Instance , Ixvotix.VideoLab._TVLDVDAvailableNotify_EventHandler_.CallbackDelegateType CallbackFunc , IntPtr CallbackInstance );
            [DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
            private static extern void VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_ClearProperty_o_OnAvailable( IntPtr _Instance );

            public __t_VCL_OnAvailable( object aOwner ) : base( aOwner )
            {
            }

            /// <summary>
            /// Overrides the base hook by passing the handle, callback and instance pointer
            /// unchanged to the native OnAvailable setter.
            /// </summary>
            protected override void RegisterDelegate( IntPtr aVCLHandle , Ixvotix.VideoLab._TVLDVDAvailableNotify_EventHandler_.CallbackDelegateType aDelegate , IntPtr aInstance )
            {
                VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_SetProperty_o_OnAvailable( aVCLHandle, aDelegate, aInstance );
            }

            /// <summary>
            /// Detaches whatever callback the native object holds for that handle; only the handle
            /// is needed.
            /// </summary>
            protected override void ClearDelegate( IntPtr aVCLHandle )
            {
                VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_ClearProperty_o_OnAvailable( aVCLHandle );
            }
        }
    }
}
