/*
 * Declares the native entry points that a managed DirectShow player wrapper drives. All of them
 * live in one native package and take the native instance handle first. Properties are split into
 * matching GetProperty and SetProperty calls, and actions are Method calls. Three nested handler
 * classes link managed event callbacks to the native OnProgress, OnStop and OnCaptionText slots
 * through register and clear calls. SetLastError is set on every import, so
 * Marshal.GetLastWin32Error can be read right after any call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Native entry points of the DirectShow player; each takes the native instance handle first.
	/// </summary>
	internal class DSPlayer
	{
		/// <summary>
		/// bool results and arguments here use the default P/Invoke marshalling, a four-byte Win32
		/// BOOL, so the native side must use the same width.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_Enabled( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_Paused( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_Paused( IntPtr _Instance, bool _Value );
		/// <summary>
		/// The ClockSource enum crosses the boundary as its underlying integer, so its member
		/// values have to match the native enumeration one for one.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern Ixvotix.BasicLab.ClockSource MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_ClockSource( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_ClockSource( IntPtr _Instance, Ixvotix.BasicLab.ClockSource _Value );
		/// <summary>
		/// PumpPriority travels as an unsigned 32-bit value in both directions.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern uint MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_PumpPriority( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_PumpPriority( IntPtr _Instance, uint _Value );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_Loop( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_Loop( IntPtr _Instance, bool _Value );
		/// <summary>
		/// The getter returns a raw pointer rather than a string, so the caller has to convert it.
		/// WMFBaseLogger handles the same kind of result by passing it to
		/// VCL_GetStringFromInstance_Release, which converts and releases it. The setter, by
		/// contrast, sends a UTF-16 string directly.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern IntPtr MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_FileName( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_FileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_RestartOnNewFile( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_RestartOnNewFile( IntPtr _Instance, bool _Value );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_ExtractRawAudio( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_ExtractRawAudio( IntPtr _Instance, bool _Value );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_Opened( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_Opened( IntPtr _Instance, bool _Value );
		/// <summary>
		/// The wave format comes back through an out struct that the native side fills, not as a
		/// return value, so the managed struct layout must match the native one.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_GetProperty_o_WaveFormat( IntPtr _Instance, out WaveFormatExtensible _Result );

		/// <summary>
		/// Open reports success as a bool, while the other actions below return nothing, so their
		/// outcome cannot be seen through a return value here.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool MLDSPlayer_o_TMLDSPlayer_o_Method_o_Open( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_Method_o_Close( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_Method_o_Start( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_Method_o_Stop( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_Method_o_Pause( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_Method_o_Resume( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void MLDSPlayer_o_TMLDSPlayer_o_Method_o_Pump( IntPtr _Instance );

		/// <summary>
		/// Each nested handler class only supplies the native set and clear calls for one event,
		/// and the base handler class decides when RegisterDelegate and ClearDelegate run. The
		/// three bases differ by event signature: progress, plain notify and text.
		/// </summary>
		internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPProgressEvent_EventHandler_
		{
			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
			private static extern IntPtr MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_OnProgress( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
			private static extern void MLDSPlayer_o_TMLDSPlayer_o_ClearProperty_o_OnProgress( IntPtr _Instance );

			public __t_VCL_OnProgress( object aOwner ) : base( aOwner ) {}
			/// <summary>
			/// The pointer returned by the native setter is dropped here. Native code holds only a
			/// function pointer for the delegate, so the delegate object must stay reachable on the
			/// managed side for as long as it is registered.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_OnProgress( aVCLHandle, aDelegate, aInstance ); }
			/// <summary>
			/// Clearing takes only the handle and empties the native callback slot.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle ) { MLDSPlayer_o_TMLDSPlayer_o_ClearProperty_o_OnProgress( aVCLHandle ); }
		}

		internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
			private static extern IntPtr MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_OnStop( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
			private static extern void MLDSPlayer_o_TMLDSPlayer_o_ClearProperty_o_OnStop( IntPtr _Instance );

			public __t_VCL_OnStop( object aOwner ) : base( aOwner ) {}
			/// <summary>
			/// This follows the same pattern as OnProgress, but the native OnStop slot uses the
			/// plain notify signature.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance ); }
			protected override void ClearDelegate( IntPtr aVCLHandle ) { MLDSPlayer_o_TMLDSPlayer_o_ClearProperty_o_OnStop( aVCLHandle ); }
		}

		internal class __t_VCL_OnCaptionText : Ixvotix.BasicLab._TSLTextEvent_EventHandler_
		{
			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
			private static extern IntPtr MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_OnCaptionText( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
			private static extern void MLDSPlayer_o_TMLDSPlayer_o_ClearProperty_o_OnCaptionText( IntPtr _Instance );

			public __t_VCL_OnCaptionText( object aOwner ) : base( aOwner ) {}
			/// <summary>
			/// Caption text reaches managed code through the text-event signature of the base
			/// class.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { MLDSPlayer_o_TMLDSPlayer_o_SetProperty_o_OnCaptionText( aVCLHandle, aDelegate, aInstance ); }
			protected override void ClearDelegate( IntPtr aVCLHandle ) { MLDSPlayer_o_TMLDSPlayer_o_ClearProperty_o_OnCaptionText( aVCLHandle ); }
		}
	}
}
