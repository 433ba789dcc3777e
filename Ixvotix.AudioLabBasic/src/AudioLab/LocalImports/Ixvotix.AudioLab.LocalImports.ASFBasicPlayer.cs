// Auto generated file. Please do not modify.
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using Microsoft.Win32;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Static entry points for one native player class: every function takes the native instance
	/// handle as its first argument, and the nested handler classes bind managed callbacks to three
	/// of its native events.
	/// </summary>
	internal class ASFBasicPlayer
	{
		/// <summary>
		/// SetLastError = true makes the marshaller save the native last-error code, so
		/// Marshal.GetLastWin32Error can read it after the call; the pin, credentials and
		/// attributes properties cross as raw IntPtr values with no managed conversion here.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern IntPtr MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_ClockPin(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_ClockPin(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern IntPtr MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_ProgressPin(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_ProgressPin(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern IntPtr MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_Credentials(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_Credentials(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// Attributes has a getter only; no setter is imported.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern IntPtr MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_Attributes(IntPtr _Instance);

		/// <summary>
		/// FileName comes back as a raw pointer rather than a marshalled string, so the caller has
		/// to convert it, while the setter below marshals a .NET string as a null-terminated UTF-16
		/// buffer.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern IntPtr MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_FileName(IntPtr _Instance);

		/// <summary>
		/// The buffer exists only for the duration of the call, and a null .NET string is passed as
		/// a null pointer.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_FileName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] String _Value);

		/// <summary>
		/// A bool with no MarshalAs attribute is marshalled as the 4-byte Win32 BOOL: zero means
		/// false and any other value means true.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern bool MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_Enabled(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

		/// <summary>
		/// Timeout crosses as a 32-bit int, with no range check on this side.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern int MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_Timeout(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_Timeout(IntPtr _Instance, int _Value);

		/// <summary>
		/// Paused and Loop use the same BOOL marshalling as Enabled.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern bool MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_Paused(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_Paused(IntPtr _Instance, bool _Value);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern bool MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_Loop(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_Loop(IntPtr _Instance, bool _Value);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern float MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_PlaybackSpeed(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_PlaybackSpeed(IntPtr _Instance, float _Value);

		/// <summary>
		/// ClockSource crosses as its enum's underlying integer, so the managed and native enums
		/// must use the same numbering.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern Ixvotix.BasicLab.ClockSource MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_ClockSource(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_ClockSource(IntPtr _Instance, Ixvotix.BasicLab.ClockSource _Value);

		/// <summary>
		/// CurrentTime and DurationTime are 64-bit values, and DurationTime has no setter.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern long MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_CurrentTime(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_CurrentTime(IntPtr _Instance, long _Value);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern long MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_DurationTime(IntPtr _Instance);

		/// <summary>
		/// Opened has both a getter and a setter, separate from the Open and Close methods below.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern bool MLASFPlayer_o_TMLASFBasicPlayer_o_GetProperty_o_Opened(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_Opened(IntPtr _Instance, bool _Value);

		/// <summary>
		/// Both counters are passed by reference so the native side can fill them in; the bool
		/// result uses the same BOOL marshalling as above.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern bool MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_GetBufferingState_o_Integer_o_Int64(IntPtr _Instance, ref int APercentDone, ref long ATimeRemaining);

		/// <summary>
		/// Open is the only method here that reports an outcome, through its bool result.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern bool MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Open(IntPtr _Instance);

		/// <summary>
		/// Close, Pause, Resume, Start, Stop, Pump and StopBuffering take only the handle and
		/// return nothing to managed code.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Close(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Pause(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Resume(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Start(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Stop(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_Pump(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_Method_o_StopBuffering(IntPtr _Instance);

        /// <summary>
        /// Connects the status handler from the other file to the native OnPlayerStatus property;
        /// that base class calls RegisterDelegate from AddReffInt with the callback delegate and
        /// the handler's GCHandle pointer.
        /// </summary>
        internal class __t_VCL_OnPlayerStatus : Ixvotix.AudioLab._TMLWMFStatusEvent_EventHandler_
        {
          /// <summary>
          /// RegisterDelegate does not use the IntPtr that this setter returns.
          /// </summary>
          [DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
          private static extern IntPtr MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_OnPlayerStatus( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

          /// <summary>
          /// Takes only the instance handle and detaches whatever callback is installed on it.
          /// </summary>
          [DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
          private static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_ClearProperty_o_OnPlayerStatus( IntPtr _Instance );

          public __t_VCL_OnPlayerStatus( Object aOwner ) : base( aOwner )
          {
          }

          protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
          {
            MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_OnPlayerStatus( aVCLHandle, aDelegate, aInstance );
          }

          /// <summary>
          /// Makes only the native clear call; it cannot reset the base class's private m_Delegate
          /// field, which IntClearDelegate resets.
          /// </summary>
          protected override void ClearDelegate( IntPtr aVCLHandle )
          {
            MLASFPlayer_o_TMLASFBasicPlayer_o_ClearProperty_o_OnPlayerStatus( aVCLHandle );
          }

        }

        /// <summary>
        /// Same pattern for the OnProgress property, built on the progress handler base from the
        /// BasicLab namespace instead of the status handler.
        /// </summary>
        internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPProgressEvent_EventHandler_
        {
          [DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
          private static extern IntPtr MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_OnProgress( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

          [DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
          private static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_ClearProperty_o_OnProgress( IntPtr _Instance );

          public __t_VCL_OnProgress( Object aOwner ) : base( aOwner )
          {
          }

          /// <summary>
          /// A single native call installs both the delegate and the handler's user-data pointer on
          /// OnProgress.
          /// </summary>
          protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
          {
            MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_OnProgress( aVCLHandle, aDelegate, aInstance );
          }

          protected override void ClearDelegate( IntPtr aVCLHandle )
          {
            MLASFPlayer_o_TMLASFBasicPlayer_o_ClearProperty_o_OnProgress( aVCLHandle );
          }

        }

        /// <summary>
        /// Same pattern for OnStop, built on the general notify-event handler base.
        /// </summary>
        internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
        {
          [DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
          private static extern IntPtr MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_OnStop( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

          [DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
          private static extern void MLASFPlayer_o_TMLASFBasicPlayer_o_ClearProperty_o_OnStop( IntPtr _Instance );

          public __t_VCL_OnStop( Object aOwner ) : base( aOwner )
          {
          }

          protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
          {
            MLASFPlayer_o_TMLASFBasicPlayer_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
          }

          protected override void ClearDelegate( IntPtr aVCLHandle )
          {
            MLASFPlayer_o_TMLASFBasicPlayer_o_ClearProperty_o_OnStop( aVCLHandle );
          }

        }

        /// <summary>
        /// The class holds only static members and nested types, so this empty constructor creates
        /// no native state.
        /// </summary>
        public ASFBasicPlayer()
        {
        }
	}
}
