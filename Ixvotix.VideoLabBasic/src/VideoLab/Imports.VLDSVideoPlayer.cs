/*
 * Declares the VideoLab.dll entry points that DSVideoPlayer calls, each taking the native instance
 * handle first. There are property getters and setters plus one method. Child objects and strings
 * come back as raw IntPtr values for the wrapper to turn into managed objects. A nested dispatcher
 * type carries the Reset event to managed handlers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
    namespace LocalImports
    {
        class DSVideoPlayer
        {
            /// <summary>
            /// Created by DSVideoPlayer._VCL_InitializeDefaults with the player as owner and used
            /// through AddReff, RemoveReff, CheckReff and ClearReff to link the Reset delegate to
            /// the native instance.
            /// </summary>
            public class __t_VCL_OnReset : Vcl._VCLEventHandler_<EventHandler>
            {
                public __t_VCL_OnReset( object _Owner )
                    : base( _Owner )
                {
                }

                /// <summary>
                /// If the dispatcher is collected without being disposed, the finalizer still hands
                /// it to ReleaseComplexEvent.
                /// </summary>
                ~__t_VCL_OnReset() { Vcl.Imports.ReleaseComplexEvent( this ); }
            }

      		/// <summary>
      		/// These return native object pointers that DSVideoPlayer passes into BasicAspectRatio
      		/// and DSVideoInterlacing.
      		/// </summary>
      		[DllImport ("VideoLab.dll")]
            public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AspectRatio( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Interlacing( IntPtr Instance );

      		/// <summary>
      		/// Without a MarshalAs attribute, bool is marshaled as a 4-byte Win32 BOOL, so the
      		/// native side must use that size.
      		/// </summary>
      		[DllImport ("VideoLab.dll")]
            public static extern bool VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_ExtractRawVideo( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_ExtractRawVideo( IntPtr Instance, bool Value );

      		[DllImport ("VideoLab.dll")]
            public static extern int VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Height( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern int VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Width( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_FramePeriod( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern uint VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Capabilities( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern uint VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_CanStepFrames( IntPtr Instance );

      		/// <summary>
      		/// The name getters return native string pointers; DSVideoPlayer only calls them with a
      		/// non-zero handle and converts the result with VCL_GetStringFromInstance_Release.
      		/// </summary>
      		[DllImport ("VideoLab.dll")]
            public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioFilterName( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioCodecName( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern uint VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioCodec( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoFilterName( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoCodecName( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern uint VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoCodec( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_DurationTime( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_CurrentTime( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_CurrentTime( IntPtr Instance, long Value );

      		[DllImport ("VideoLab.dll")]
            public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_CurrentFrame( IntPtr Instance );

      		[DllImport ("VideoLab.dll")]
            public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_CurrentFrame( IntPtr Instance, long Value );

      		[DllImport ("VideoLab.dll")]
            public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_FramesCount( IntPtr Instance );

      		/// <summary>
      		/// The frame count is sent as an unsigned 32-bit value, matching the UInt32 that
      		/// DSVideoPlayer.FrameStep takes.
      		/// </summary>
      		[DllImport ("VideoLab.dll")]
            public static extern bool VLDSVideoPlayer_o_TVLDSVideoPlayer_o_Method_o_FrameStep_o_Cardinal( IntPtr Instance, uint Frames );

        }
    }
}
