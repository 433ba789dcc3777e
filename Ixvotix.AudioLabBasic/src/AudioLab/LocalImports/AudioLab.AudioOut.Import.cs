/*
 * Declares the native entry points of an audio output component: getters and setters for Device
 * and PrefillInterval, the Open, Close and Flush calls, and three event hookups. Every call takes
 * the native instance handle as its first argument. Each of the three nested classes subclasses an
 * event handler type and overrides two methods: RegisterDelegate passes a callback delegate and an
 * instance pointer to the native setter, and ClearDelegate removes it. Their base types decide
 * when those overrides are called. OnError and OnWarning use BasicLab handler types, while
 * OnQueueEmpty uses a VCL notify handler.
 */
using System;
using System.Runtime.InteropServices;
using _FM = OpenWire;
using _MVCL = Vcl;
using _MBL = Ixvotix.BasicLab;
using _MSL = Ixvotix.SignalLab;

namespace Ixvotix.AudioLab.LocalImports
{
	class AudioOut
	{
		/// <summary>
		/// Device crosses as a raw IntPtr, so CharSet.Unicode does not apply to it; converting the
		/// value it points to is up to the caller.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
		public static extern IntPtr ALAudioOut_o_TALAudioOut_o_GetProperty_o_Device( IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
		public static extern void ALAudioOut_o_TALAudioOut_o_SetProperty_o_Device( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// UInt32 limits the interval to 0 through 4294967295.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
		public static extern UInt32 ALAudioOut_o_TALAudioOut_o_GetProperty_o_PrefillInterval( IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
		public static extern void ALAudioOut_o_TALAudioOut_o_SetProperty_o_PrefillInterval( IntPtr _Instance, UInt32 _Value );

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
		public static extern void ALAudioOut_o_TALAudioOut_o_Method_o_Flush( IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
		public static extern void ALAudioOut_o_TALAudioOut_o_Method_o_Close( IntPtr _Instance);

		/// <summary>
		/// Without a MarshalAs attribute, the bool return is marshaled as a 4-byte Win32 BOOL,
		/// where nonzero means true.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
		public static extern bool ALAudioOut_o_TALAudioOut_o_Method_o_Open( IntPtr _Instance);

		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
		{
			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
			private static extern IntPtr ALAudioOut_o_TALAudioOut_o_SetProperty_o_OnError( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
			private static extern void ALAudioOut_o_TALAudioOut_o_ClearProperty_o_OnError( IntPtr _Instance );

			public __t_VCL_OnError( Object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Forwards the handle, delegate and instance pointer unchanged to the native OnError
			/// setter.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				ALAudioOut_o_TALAudioOut_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}
			/// <summary>
			/// Clears only the native OnError hookup; the managed handler object is not changed
			/// here.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				ALAudioOut_o_TALAudioOut_o_ClearProperty_o_OnError( aVCLHandle );
			}
		}

		internal class __t_VCL_OnWarning : Ixvotix.BasicLab._TSLWarningEvent_EventHandler_
		{
			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
			private static extern IntPtr ALAudioOut_o_TALAudioOut_o_SetProperty_o_OnWarning( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
			private static extern void ALAudioOut_o_TALAudioOut_o_ClearProperty_o_OnWarning( IntPtr _Instance );

			public __t_VCL_OnWarning( Object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Same forwarding as OnError, aimed at the native OnWarning setter.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				ALAudioOut_o_TALAudioOut_o_SetProperty_o_OnWarning( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				ALAudioOut_o_TALAudioOut_o_ClearProperty_o_OnWarning( aVCLHandle );
			}
		}

		/// <summary>
		/// Derives from the VCL notify handler rather than a BasicLab handler type, and otherwise
		/// follows the same register and clear pattern.
		/// </summary>
		internal class __t_VCL_OnQueueEmpty : _MVCL._TNotifyEvent_EventHandler_
		{
			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
			private static extern IntPtr ALAudioOut_o_TALAudioOut_o_SetProperty_o_OnQueueEmpty( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
			private static extern void ALAudioOut_o_TALAudioOut_o_ClearProperty_o_OnQueueEmpty( IntPtr _Instance );

			public __t_VCL_OnQueueEmpty( Object aOwner ) : base( aOwner ) {}

			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				ALAudioOut_o_TALAudioOut_o_SetProperty_o_OnQueueEmpty( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				ALAudioOut_o_TALAudioOut_o_ClearProperty_o_OnQueueEmpty( aVCLHandle );
			}
		}
	}
}
