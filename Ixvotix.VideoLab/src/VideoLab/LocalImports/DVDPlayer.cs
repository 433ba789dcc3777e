/*
 * Declares the native entry points for a player object. These cover pin and sub-object properties
 * exchanged as raw IntPtr values, Boolean state and capability flags, 64-bit times, time codes and
 * positions passed as structs, and DirectShow interfaces returned through out parameters. There
 * are also parameterless control calls and two speed-based play calls. A set of nested handler
 * classes each pairs a private set entry point with a private clear entry point for one event, and
 * each handler exposes them only through its RegisterDelegate and ClearDelegate overrides. Every
 * entry point takes the native instance handle first.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using DirectShow;


namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// With no access modifier, this top-level class is internal. It only groups static externs and
	/// handler types, so nothing here keeps per-instance state.
	/// </summary>
	class DVDPlayer
	{
		/// <summary>
		/// OutputPin, AudioOutputPin, ProgressPin and UserControlInputPin each have a getter and a
		/// setter that pass plain IntPtr values. No wrapping happens here, so callers decide what
		/// each value refers to and who owns it.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_OutputPin(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_AudioOutputPin(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_AudioOutputPin(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_ProgressPin(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_ProgressPin(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_UserControlInputPin(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_UserControlInputPin(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// Menu is exchanged as a raw IntPtr in both directions, like the pins.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Menu(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Menu(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// Stills has a getter and no setter, unlike the neighbouring object properties.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Stills(IntPtr _Instance);
		/// <summary>
		/// Video, Audio, SubPicture and ClosedCaptions follow the same get/set IntPtr pairing.
		/// Whatever a setter receives is passed through unchecked, so IntPtr.Zero reaches the
		/// native side as-is.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Video(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Video(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Audio(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Audio(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_SubPicture(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_SubPicture(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_ClosedCaptions(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_ClosedCaptions(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// ParentalLevel travels as a native-sized integer here, as it does in the audio imports.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_ParentalLevel(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_ParentalLevel(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// Graph, VideoPreview and AudioPreview are exchanged as raw IntPtr values, in the same way
		/// as the pins.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Graph(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Graph(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_VideoPreview(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_VideoPreview(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_AudioPreview(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_AudioPreview(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// AspectRatio, Interlacing, Text, Titles and Volume have getters only, so this class
		/// offers no way to write them.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_AspectRatio(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Interlacing(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Text(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Titles(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Volume(IntPtr _Instance);
		/// <summary>
		/// The Path getter returns a raw IntPtr rather than a string, so the caller must handle any
		/// conversion, and any lifetime, of what it points to.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Path(IntPtr _Instance);
		/// <summary>
		/// LPWStr marshals the string as a null-terminated UTF-16 buffer that lasts only for the
		/// call. A null string arrives as a null pointer.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Path(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
		/// <summary>
		/// A bool return or parameter without a MarshalAs attribute uses default P/Invoke
		/// marshaling, a 4-byte Win32 BOOL, where any nonzero native value reads as true.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Enabled(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);
		/// <summary>
		/// Paused is both readable and writable, while separate Pause and Resume methods appear
		/// further down.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Paused(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Paused(IntPtr _Instance, bool _Value);
		/// <summary>
		/// CanIgnoreOutputs is writable, whereas the Can- and Has- flags that follow are getters
		/// only.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanIgnoreOutputs(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_CanIgnoreOutputs(IntPtr _Instance, bool _Value);
		/// <summary>
		/// HasProgress, CanPlayBackwards, CanPlayForwards, CanStop, CanResume, CanPause and CanSeek
		/// are read-only flags. Each call queries the native object again, because nothing here
		/// caches them.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_HasProgress(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanPlayBackwards(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanPlayForwards(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanStop(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanResume(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanPause(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CanSeek(IntPtr _Instance);
		/// <summary>
		/// DiscID comes back as a signed 64-bit value, so values at or above 2^63 appear negative
		/// on the managed side.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static Int64 VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DiscID(IntPtr _Instance);
		/// <summary>
		/// The enum return is marshaled as its underlying integer type. A native value that matches
		/// no named DVDDomain member still comes through unchanged as that number.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static DVDDomain VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Domain(IntPtr _Instance);
		/// <summary>
		/// DurationTime is read-only, while CurrentTime can be read and written as an Int64.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static Int64 VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DurationTime(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static Int64 VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CurrentTime(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_CurrentTime(IntPtr _Instance, Int64 _Value);
		/// <summary>
		/// DVDTime is returned through an out parameter instead of a return value, so the struct's
		/// managed layout must match what the native side writes.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DurationTimeCode(IntPtr _Instance, out DVDTime value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_CurrentTimeCode(IntPtr _Instance, out DVDTime value);
		/// <summary>
		/// For the setter, the DVDTime struct is passed by value and the marshaler copies it to the
		/// native call.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_CurrentTimeCode(IntPtr _Instance, DVDTime _Value);
		/// <summary>
		/// Position uses the same out-parameter read and by-value write as the time codes, with
		/// DVDPosition as the struct.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Position(IntPtr _Instance, out DVDPosition value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_Position(IntPtr _Instance, DVDPosition _Value);
		/// <summary>
		/// IDvdControl2 comes from the DirectShow namespace. The out interface parameter is
		/// marshaled as a COM interface pointer that the runtime wraps, and a null pointer yields
		/// null.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DvdControl2(IntPtr _Instance, out IDvdControl2 _Result);
		/// <summary>
		/// DVDInfo2 is obtained in the same way, as an IDvdInfo2 interface through an out
		/// parameter.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_DVDInfo2(IntPtr _Instance, out IDvdInfo2 _Result);
		/// <summary>
		/// Running has only a getter, so this class cannot set it directly.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_GetProperty_o_Running(IntPtr _Instance);

		/// <summary>
		/// Pause, Resume, Start, Stop, Open and Close take only the instance handle and return
		/// nothing, so any failure can surface only through the captured last-error value or
		/// through later property reads.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Pause(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Resume(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Start(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Stop(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Open(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static void VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_Close(IntPtr _Instance);
		/// <summary>
		/// The speed is passed as a double, and the bool result is marshaled as a 4-byte BOOL.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_PlayForwards_o_Real(IntPtr _Instance, double ASpeed);
		/// <summary>
		/// PlayBackwards has the same signature as PlayForwards; CanPlayBackwards and
		/// CanPlayForwards are separate getters.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		extern public static bool VLDVDPlayer_o_TVLDVDPlayer_o_Method_o_PlayBackwards_o_Real(IntPtr _Instance, double ASpeed);

		/// <summary>
		/// Each nested handler binds one event. Its externs are private, so the only managed route
		/// to them is through the two overrides, and each extern's delegate type is the
		/// CallbackDelegateType of the handler's own base class.
		/// </summary>
		internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPProgressEvent_EventHandler_
		{
			/// <summary>
			/// The IntPtr this setter returns is discarded by RegisterDelegate.
			/// </summary>
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnProgress(IntPtr _Instance, Ixvotix.BasicLab._TLPProgressEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnProgress(IntPtr _Instance);

			public __t_VCL_OnProgress( Object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// P/Invoke does not keep aDelegate alive, so a managed reference to it must outlive
			/// every native call to it.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TLPProgressEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnProgress( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Only the handle is passed; no delegate is needed to clear the event on the native
			/// side.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnProgress( aVCLHandle );
			}

		}
		/// <summary>
		/// OnStop derives from Vcl._TNotifyEvent_EventHandler_, so its callback has that base's
		/// delegate shape rather than a progress one.
		/// </summary>
		internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnStop(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnStop(IntPtr _Instance);

			public __t_VCL_OnStop( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnStop( aVCLHandle );
			}

		}
		/// <summary>
		/// OnChapterAutoStop uses the same notify base and pairing as OnStop, with its own set and
		/// clear entry points.
		/// </summary>
		internal class __t_VCL_OnChapterAutoStop : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnChapterAutoStop(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnChapterAutoStop(IntPtr _Instance);

			public __t_VCL_OnChapterAutoStop( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnChapterAutoStop( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnChapterAutoStop( aVCLHandle );
			}

		}
		/// <summary>
		/// The integer-change base is named without its namespace; it resolves because
		/// Ixvotix.VideoLab encloses this namespace.
		/// </summary>
		internal class __t_VCL_OnChapterStart : _TVLDVDIntegerChangeNotify_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnChapterStart(IntPtr _Instance, _TVLDVDIntegerChangeNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnChapterStart(IntPtr _Instance);

			public __t_VCL_OnChapterStart( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLDVDIntegerChangeNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnChapterStart( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnChapterStart( aVCLHandle );
			}
		}
		/// <summary>
		/// OnDiskEjected follows the notify-event pattern, with its own set and clear functions.
		/// </summary>
		internal class __t_VCL_OnDiskEjected : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDiskEjected(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDiskEjected(IntPtr _Instance);

			public __t_VCL_OnDiskEjected( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDiskEjected( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDiskEjected( aVCLHandle );
			}
		}
		/// <summary>
		/// OnDiskInserted mirrors OnDiskEjected, and only the native entry point names differ.
		/// </summary>
		internal class __t_VCL_OnDiskInserted : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDiskInserted(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDiskInserted(IntPtr _Instance);

			public __t_VCL_OnDiskInserted( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDiskInserted( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDiskInserted( aVCLHandle );
			}
		}
		/// <summary>
		/// OnDomainChange uses the domain-change base, so the callback passed to the native setter
		/// has that base's CallbackDelegateType.
		/// </summary>
		internal class __t_VCL_OnDomainChange : _TVLDVDDomainChangeNotify_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDomainChange(IntPtr _Instance, _TVLDVDDomainChangeNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDomainChange(IntPtr _Instance);

			public __t_VCL_OnDomainChange( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLDVDDomainChangeNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDomainChange( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDomainChange( aVCLHandle );
			}
		}
		/// <summary>
		/// OnPlaybackStop takes its delegate shape from the play-stopped base, which differs from
		/// the plain notify signature used by OnStop.
		/// </summary>
		internal class __t_VCL_OnPlaybackStop : _TVLDVDPlayStoppedNotify_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnPlaybackStop(IntPtr _Instance, _TVLDVDPlayStoppedNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnPlaybackStop(IntPtr _Instance);

			public __t_VCL_OnPlaybackStop( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLDVDPlayStoppedNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnPlaybackStop( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnPlaybackStop( aVCLHandle );
			}
		}
		/// <summary>
		/// OnPlayPeriodAutoStop uses the plain notify base, the same one OnChapterAutoStop uses.
		/// </summary>
		internal class __t_VCL_OnPlayPeriodAutoStop : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnPlayPeriodAutoStop(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnPlayPeriodAutoStop(IntPtr _Instance);

			public __t_VCL_OnPlayPeriodAutoStop( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnPlayPeriodAutoStop( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnPlayPeriodAutoStop( aVCLHandle );
			}
		}
		/// <summary>
		/// OnTitleChange shares the integer-change base with OnChapterStart and with the audio
		/// OnChange handler, so all three accept the same delegate shape.
		/// </summary>
		internal class __t_VCL_OnTitleChange : _TVLDVDIntegerChangeNotify_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnTitleChange(IntPtr _Instance, _TVLDVDIntegerChangeNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnTitleChange(IntPtr _Instance);

			public __t_VCL_OnTitleChange( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLDVDIntegerChangeNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnTitleChange( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnTitleChange( aVCLHandle );
			}
		}
		/// <summary>
		/// OnNoAutoPlay follows the notify-event pattern with its own set and clear functions.
		/// </summary>
		internal class __t_VCL_OnNoAutoPlay : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnNoAutoPlay(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnNoAutoPlay(IntPtr _Instance);

			public __t_VCL_OnNoAutoPlay( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnNoAutoPlay( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnNoAutoPlay( aVCLHandle );
			}
		}
		/// <summary>
		/// OnOptionsChange uses the options-change base and its delegate type.
		/// </summary>
		internal class __t_VCL_OnOptionsChange : _TVLDVDOptionsChangeNotify_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnOptionsChange(IntPtr _Instance, _TVLDVDOptionsChangeNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnOptionsChange(IntPtr _Instance);

			public __t_VCL_OnOptionsChange( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLDVDOptionsChangeNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnOptionsChange( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnOptionsChange( aVCLHandle );
			}

		}
		/// <summary>
		/// OnDVDError takes its delegate type from the error-notify base. As with every other
		/// handler here, RegisterDelegate ignores the setter's return value.
		/// </summary>
		internal class __t_VCL_OnDVDError : _TVLDVDErrorNotify_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDVDError(IntPtr _Instance, _TVLDVDErrorNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDVDError(IntPtr _Instance);

			public __t_VCL_OnDVDError( Object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLDVDErrorNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDVDError( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDVDError( aVCLHandle );
			}
		}
		/// <summary>
		/// OnDVDWarning mirrors OnDVDError, but its callback has the warning-notify base's delegate
		/// type.
		/// </summary>
		internal class __t_VCL_OnDVDWarning : _TVLDVDWarningNotify_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static IntPtr VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDVDWarning(IntPtr _Instance, _TVLDVDWarningNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
			[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
			extern private static void VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDVDWarning(IntPtr _Instance);

			public __t_VCL_OnDVDWarning( Object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// The warning delegate and instance value go to the native setter unchanged.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLDVDWarningNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_SetProperty_o_OnDVDWarning( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clearing needs only the instance handle, as for every other event in this class.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLDVDPlayer_o_TVLDVDPlayer_o_ClearProperty_o_OnDVDWarning( aVCLHandle );
			}
		}
	}
}
