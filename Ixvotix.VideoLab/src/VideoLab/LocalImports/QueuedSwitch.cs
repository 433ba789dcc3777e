/*
 * Declares the native entry points behind the queued switch component, each taking the native
 * instance handle as its first argument. Pin and collection properties travel as raw IntPtr
 * handles, while ActiveChannelIndex and Paused are marshaled as int and bool. The nested class
 * binds the OnSwitch notification by passing a callback delegate and an instance pointer to the
 * native setter, and removes it with the matching clear call.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class QueuedSwitch
	{
		/// <summary>
		/// Returns the native handle of the video output pin. The managed wrapper builds its own
		/// OpenWire proxy pins, so this raw handle is only useful for direct native calls.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_OutputPin", SetLastError = true )]
		public static extern IntPtr VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_OutputPin( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_OutputPin", SetLastError = true )]
		public static extern void VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_AudioOutputPin", SetLastError = true )]
		public static extern IntPtr VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_AudioOutputPin( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_AudioOutputPin", SetLastError = true )]
		public static extern void VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_AudioOutputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_InputPins", SetLastError = true )]
		public static extern IntPtr VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_InputPins( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_InputPins", SetLastError = true )]
		public static extern void VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_InputPins( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_AudioInputPins", SetLastError = true )]
		public static extern IntPtr VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_AudioInputPins( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_AudioInputPins", SetLastError = true )]
		public static extern void VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_AudioInputPins( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_InputChannels", SetLastError = true )]
		public static extern IntPtr VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_InputChannels( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_InputChannels", SetLastError = true )]
		public static extern void VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_InputChannels( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// The index is returned as a plain int, with no range check on the managed side.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_ActiveChannelIndex", SetLastError = true )]
		public static extern int VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_ActiveChannelIndex( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_ActiveChannelIndex", SetLastError = true )]
		public static extern void VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_ActiveChannelIndex( IntPtr _Instance, int _Value );

		/// <summary>
		/// Without a MarshalAs attribute, bool is marshaled as a 4-byte Win32 BOOL, so the native
		/// side must use that layout.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_Paused", SetLastError = true )]
		public static extern bool VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_Paused( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_Paused", SetLastError = true )]
		public static extern void VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_Paused( IntPtr _Instance, bool _Value );

		/// <summary>
		/// Adapts the shared notify-event handler to this component by overriding its two native
		/// hooks, one to register and one to clear.
		/// </summary>
		internal class __t_VCL_OnSwitch : _TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// The returned IntPtr is discarded by RegisterDelegate.
			/// </summary>
			[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_OnSwitch", SetLastError = true )]
			private static extern IntPtr VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_OnSwitch( IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLQueuedSwitch_o_TVLQueuedSwitch_o_ClearProperty_o_OnSwitch", SetLastError = true )]
			private static extern void VLQueuedSwitch_o_TVLQueuedSwitch_o_ClearProperty_o_OnSwitch( IntPtr _Instance );

			/// <summary>
			/// Passes the owner to the base handler. QueuedSwitch passes itself here.
			/// </summary>
			public __t_VCL_OnSwitch( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// A delegate marshaled to a function pointer is only kept from collection during the
			/// call, so whoever holds aDelegate must keep it referenced for as long as the native
			/// side may invoke it.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_OnSwitch( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears the native OnSwitch property for the given handle. After this, no callback
			/// should reach the managed side through this binding.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLQueuedSwitch_o_TVLQueuedSwitch_o_ClearProperty_o_OnSwitch( aVCLHandle );
			}
		}
	}
}
