/*
 * Declares the native entry points behind a video player wrapper: property getters and setters,
 * playback commands and event hookups, each taking the native instance handle as its first
 * argument. Pins, Video and Audio travel as raw pointers, while flags, times and frame numbers
 * travel as plain values, and ClockSource travels as its enum. Every import sets SetLastError, so
 * callers may read the native error code through Marshal.GetLastWin32Error right after a call. The
 * three nested classes plug OnProgress, OnStop and OnError into their base event-handler classes
 * by supplying the native calls that install and remove a callback.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class LAVVideoPlayer
	{
		/// <summary>
		/// Pin properties cross the boundary as opaque pointers; the managed side handles them here
		/// only as IntPtr values.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_OutputPin( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_AudioOutputPin( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_AudioOutputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_ProgressPin( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_ProgressPin( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_ClockPin( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_ClockPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Video and Audio are likewise passed as untyped pointers.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_Video( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_Video( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_Audio( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_Audio( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// The getter returns a raw pointer rather than a string, so the caller has to marshal the
		/// text itself, whereas the setter marshals a managed string as a null-terminated UTF-16
		/// pointer.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_FileName( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_FileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]string _Value );

		/// <summary>
		/// These bool values use the default P/Invoke marshaling, a 4-byte Win32 BOOL, in both
		/// directions.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern bool VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_RestartOnNewFile( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_RestartOnNewFile( IntPtr _Instance, bool _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern bool VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_Enabled( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern bool VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_Loop( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_Loop( IntPtr _Instance, bool _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern bool VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_Paused( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_Paused( IntPtr _Instance, bool _Value );

		/// <summary>
		/// The enum is transferred as its underlying integer value, with no conversion on either
		/// side.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern Ixvotix.BasicLab.ClockSource VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_ClockSource( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_ClockSource( IntPtr _Instance, Ixvotix.BasicLab.ClockSource _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern bool VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_Opened( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_Opened( IntPtr _Instance, bool _Value );

		/// <summary>
		/// DurationTime has only a getter here, unlike CurrentTime and CurrentFrame below, which
		/// are 64-bit values that can also be set.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern Int64 VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_DurationTime( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern Int64 VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_CurrentTime( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_CurrentTime( IntPtr _Instance, Int64 _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern Int64 VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_CurrentFrame( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_CurrentFrame( IntPtr _Instance, Int64 _Value );

		/// <summary>
		/// FramesCount is read-only as well.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern Int64 VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_GetProperty_o_FramesCount( IntPtr _Instance );

		/// <summary>
		/// Playback commands take only the instance handle and return nothing, except Open, which
		/// reports a bool.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_Method_o_Pump( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_Method_o_Pause( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_Method_o_Resume( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_Method_o_Start( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_Method_o_Stop( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern bool VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_Method_o_Open( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_Method_o_Close( IntPtr _Instance );

		/// <summary>
		/// Each event class only tells its base how to hook one native event: RegisterDelegate
		/// installs a callback together with an instance pointer, and ClearDelegate removes it.
		/// </summary>
		internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPProgressEvent_EventHandler_
		{
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			private static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_OnProgress( IntPtr _Instance, @CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			private static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_ClearProperty_o_OnProgress( IntPtr _Instance );

			/// <summary>
			/// The owner is passed on to the base unchanged.
			/// </summary>
			public __t_VCL_OnProgress( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, @CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				// The pointer returned by the native setter is discarded.
				VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_OnProgress( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				// Removes the callback from the native object identified by the handle.
				VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_ClearProperty_o_OnProgress( aVCLHandle );
			}
		}

		/// <summary>
		/// Same pattern for OnStop, using the notify handler from the Vcl namespace as its base.
		/// </summary>
		internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			private static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_OnStop( IntPtr _Instance, @CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			private static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_ClearProperty_o_OnStop( IntPtr _Instance );

			public __t_VCL_OnStop( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, @CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				// As in OnProgress, the native setter's returned pointer is ignored.
				VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_ClearProperty_o_OnStop( aVCLHandle );
			}
		}

		/// <summary>
		/// Same pattern for OnError, built on the error-event handler base.
		/// </summary>
		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
		{
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			private static extern IntPtr VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_OnError( IntPtr _Instance, @CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			private static extern void VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_ClearProperty_o_OnError( IntPtr _Instance );

			public __t_VCL_OnError( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, @CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLLAVVideoPlayer_o_TVLLAVVideoPlayer_o_ClearProperty_o_OnError( aVCLHandle );
			}
		}
	}
}
