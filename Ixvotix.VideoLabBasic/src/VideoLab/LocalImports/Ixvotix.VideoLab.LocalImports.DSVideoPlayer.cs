/*
 * Declares the native entry points behind the video player component: a getter per property, a
 * setter for each writable one, one frame-stepping method and an event binding class. Each
 * function takes the native instance handle as its first argument. The nested event class plugs
 * the OnReset setter and clear functions into the shared notify-event base, which calls
 * RegisterDelegate and ClearDelegate with the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Vcl;
namespace Ixvotix.VideoLab.LocalImports
{
// DSVideoPlayer
 
internal class DSVideoPlayer
{
/// <summary>
/// Binds the OnReset event of the native player to a managed notify handler.
/// </summary>
internal class __t_VCL_OnReset : Vcl._TNotifyEvent_EventHandler_
{
/// <summary>
/// The marshaller hands the delegate to native code as a function pointer, which stays valid only
/// while the delegate object is still reachable from managed code.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
private static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_OnReset(IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
private static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_ClearProperty_o_OnReset(IntPtr _Instance);
public __t_VCL_OnReset(Object aOwner) : base(aOwner)
              {
              }
/// <summary>
/// Forwards the native handle, callback and instance pointer, in that order, to the native setter;
/// its return value is discarded.
/// </summary>
protected override void RegisterDelegate(IntPtr aVCLHandle, _TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
              {
                VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_OnReset(aVCLHandle, aDelegate, aInstance);
              }
/// <summary>
/// Removes the native callback for the given handle; no delegate is passed.
/// </summary>
protected override void ClearDelegate(IntPtr aVCLHandle)
              {
                VLDSVideoPlayer_o_TVLDSVideoPlayer_o_ClearProperty_o_OnReset(aVCLHandle);
              }
} // VCL Events class ...
/// <summary>
/// Pin properties travel as raw IntPtr handles in both directions: the getters return a native
/// pointer and the setters take one, with no managed wrapping here.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_OutputPin(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_RawOutputPin(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_RawOutputPin(IntPtr _Instance, IntPtr _Value);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioOutputPin(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_AudioOutputPin(IntPtr _Instance, IntPtr _Value);
/// <summary>
/// VideoPreview and AudioPreview follow the same pointer-in, pointer-out pattern as the pins.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoPreview(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_VideoPreview(IntPtr _Instance, IntPtr _Value);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioPreview(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_AudioPreview(IntPtr _Instance, IntPtr _Value);
/// <summary>
/// SetLastError=true lets callers read the native error code through Marshal.GetLastWin32Error
/// after any of these calls.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_TimeStamps(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_TimeStamps(IntPtr _Instance, IntPtr _Value);
/// <summary>
/// AspectRatio and Interlacing have getters only and return IntPtr rather than a value type, so the
/// caller interprets the pointer.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AspectRatio(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Interlacing(IntPtr _Instance);
/// <summary>
/// A bool return or argument is marshalled by default as a 4-byte Win32 BOOL, where any non-zero
/// return reads as true.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern bool VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_ExtractRawVideo(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_ExtractRawVideo(IntPtr _Instance, bool _Value);
/// <summary>
/// The FileName getter returns a raw pointer that the caller must turn into a string, while the
/// setter marshals its string as a null-terminated UTF-16 buffer.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_FileName(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_FileName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
/// <summary>
/// Height and Width are read-only and return 32-bit integers.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern Int32 VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Height(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern Int32 VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Width(IntPtr _Instance);
/// <summary>
/// FramePeriod, like the time and frame counters below, is a 64-bit long.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_FramePeriod(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern Int32 VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Capabilities(IntPtr _Instance);
/// <summary>
/// CanStepFrames returns uint, not bool, so callers compare it with zero themselves.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern uint VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_CanStepFrames(IntPtr _Instance);
/// <summary>
/// Filter and codec names come back as pointers for the caller to marshal, while AudioCodec and
/// VideoCodec return plain unsigned integers.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioFilterName(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioCodecName(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern uint VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioCodec(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoFilterName(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoCodecName(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern uint VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoCodec(IntPtr _Instance);
/// <summary>
/// DurationTime and FramesCount have no setter, whereas CurrentTime and CurrentFrame below each
/// have a getter and a setter.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_DurationTime(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_CurrentTime(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_CurrentTime(IntPtr _Instance, long _Value);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_CurrentFrame(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_CurrentFrame(IntPtr _Instance, long _Value);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern long VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_FramesCount(IntPtr _Instance);
/// <summary>
/// Takes the frame count as an unsigned 32-bit value and returns the native result as a bool.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern bool VLDSVideoPlayer_o_TVLDSVideoPlayer_o_Method_o_FrameStep_o_Cardinal(IntPtr _Instance, uint Frames);
} // Class DSVideoPlayer ..
} // Namespace ..
