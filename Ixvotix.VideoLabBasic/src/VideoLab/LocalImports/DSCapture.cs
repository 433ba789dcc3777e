/*
 * Declares P/Invoke bindings to a native capture component exported from
 * VSVideoLabBasicPkgDXE8.bpl, exposing its property getters and setters, lifecycle methods and one
 * event hook as static extern functions. Every call takes an IntPtr that identifies the native
 * object, and neither class here holds state of its own, so the caller must pass a valid, live
 * handle each time. The nested handler type bridges the OnStop notification by forwarding delegate
 * registration and removal to the matching native set and clear exports. Nothing here wraps the
 * raw pointers that come back; conversion and lifetime stay with the callers.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{

	/// <summary>
	/// Apart from its nested type the class is purely static. The library named in each attribute
	/// is loaded on the first call into it: if the file cannot be found a DllNotFoundException is
	/// thrown, and a renamed or absent export surfaces as EntryPointNotFoundException at the call
	/// that needs it, not at startup.
	/// </summary>
	internal class DSCapture
	{
	    	/// <summary>
	    	/// Entry point names join unit, class, GetProperty or SetProperty and the property name
	    	/// with _o_. The string must match the native export exactly, so renaming the C# method
	    	/// is harmless but editing EntryPoint is not. SetLastError=true makes the runtime
	    	/// capture the native error code right after the call; it can be read through
	    	/// Marshal.GetLastWin32Error before another interop call overwrites it.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_OutputPin", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_OutputPin(IntPtr _Instance);
	    	/// <summary>
	    	/// Object-valued properties such as this pin travel as a bare IntPtr both ways. The
	    	/// setter hands the pointer value over unchanged, and the getter's result must be
	    	/// wrapped by the caller, since these declarations do no conversion.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_OutputPin", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CaptionOutputPin", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CaptionOutputPin(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_CaptionOutputPin", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_CaptionOutputPin(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioOutputPin", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioOutputPin(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioOutputPin", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioOutputPin(IntPtr _Instance, IntPtr _Value);
	    	/// <summary>
	    	/// VideoPreview and AudioPreview use the same get/set pointer pairing as the pins
	    	/// above.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoPreview", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoPreview(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoPreview", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoPreview(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioPreview", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioPreview(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioPreview", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioPreview(IntPtr _Instance, IntPtr _Value);
	    	/// <summary>
	    	/// VideoSize and FrameRate are also exchanged as pointers rather than numbers; the
	    	/// separate Height, Width and FramePeriod getters further down return plain numeric
	    	/// values instead.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoSize", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoSize(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoSize", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoSize(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_FrameRate", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_FrameRate(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_FrameRate", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_FrameRate(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioFormat", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioFormat(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioFormat", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioFormat(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_TVTuner", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_TVTuner(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_TVTuner", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_TVTuner(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_ClosedCaptions", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_ClosedCaptions(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_ClosedCaptions", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_ClosedCaptions(IntPtr _Instance, IntPtr _Value);
	    	/// <summary>
	    	/// Device and source selections are raw pointers as well. A zero pointer is passed
	    	/// through as it is; what the native side does with it is not decided here.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoCaptureDevice", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoCaptureDevice(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoCaptureDevice", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoCaptureDevice(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioCaptureDevice", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioCaptureDevice(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioCaptureDevice", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioCaptureDevice(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoSources", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoSources(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoSources", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoSources(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioSources", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioSources(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioSources", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_AudioSources(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Adjustment", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Adjustment(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Adjustment", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Adjustment(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_StillImage", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_StillImage(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_StillImage", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_StillImage(IntPtr _Instance, IntPtr _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CameraControl", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CameraControl(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_CameraControl", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_CameraControl(IntPtr _Instance, IntPtr _Value);
	    	/// <summary>
	    	/// Graph follows the same pointer get/set pattern.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Graph", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Graph(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Graph", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Graph(IntPtr _Instance, IntPtr _Value);
	    	/// <summary>
	    	/// AspectRatio and Interlacing have getters only: no SetProperty export is declared for
	    	/// them, so they cannot be assigned through this class.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AspectRatio", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AspectRatio(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Interlacing", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Interlacing(IntPtr _Instance);
	    	/// <summary>
	    	/// DigitalVideo has both accessors, unlike the two getters before it.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_DigitalVideo", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_DigitalVideo(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_DigitalVideo", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_DigitalVideo(IntPtr _Instance, IntPtr _Value);
	    	/// <summary>
	    	/// AudioModes, VideoModes and CrossbarDialogs are read-only here as well, each
	    	/// returning a pointer.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioModes", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioModes(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoModes", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoModes(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CrossbarDialogs", SetLastError=true)]
	    	public static extern IntPtr VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CrossbarDialogs(IntPtr _Instance);
	    	/// <summary>
	    	/// bool parameters and returns use the default P/Invoke marshalling, a 4-byte Win32
	    	/// BOOL in which any nonzero value reads as true. The native export must use the same
	    	/// width, or the extra bytes are misread.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Enabled", SetLastError=true)]
	    	public static extern bool VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Enabled(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Enabled", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);
	    	/// <summary>
	    	/// Enums such as VideoFormat cross the boundary as their underlying integer, so the
	    	/// managed members must stay numerically identical to the native ones. Adding or
	    	/// reordering members on one side only would silently select a different value.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoFormat", SetLastError=true)]
	    	public static extern VideoFormat VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoFormat(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoFormat", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoFormat(IntPtr _Instance, VideoFormat _Value);
	    	/// <summary>
	    	/// DSDVInResolution is exchanged the same way. CurrentDVResolution further down is a
	    	/// separate, getter-only export, so writing this property does not go through it.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_DVResolution", SetLastError=true)]
	    	public static extern DSDVInResolution VLDSCapture_o_TVLDSCapture_o_GetProperty_o_DVResolution(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_DVResolution", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_DVResolution(IntPtr _Instance, DSDVInResolution _Value);
	    	/// <summary>
	    	/// UseHardwareCompression, CaptureFromPreview and PreferInterleaved are simple flag
	    	/// pairs under the same BOOL rule as Enabled.
	    	/// </summary>
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_UseHardwareCompression", SetLastError=true)]
	    	public static extern bool VLDSCapture_o_TVLDSCapture_o_GetProperty_o_UseHardwareCompression(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_UseHardwareCompression", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_UseHardwareCompression(IntPtr _Instance, bool _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CaptureFromPreview", SetLastError=true)]
	    	public static extern bool VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CaptureFromPreview(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_CaptureFromPreview", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_CaptureFromPreview(IntPtr _Instance, bool _Value);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_PreferInterleaved", SetLastError=true)]
	    	public static extern bool VLDSCapture_o_TVLDSCapture_o_GetProperty_o_PreferInterleaved(IntPtr _Instance);
	    	[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_PreferInterleaved", SetLastError=true)]
	    	public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_PreferInterleaved(IntPtr _Instance, bool _Value);
	
		/// <summary>
		/// Height and Width come back as 32-bit int and have no setters.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Height", SetLastError=true)]
		public static extern int VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Height(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Width", SetLastError=true)]
		public static extern int VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Width(IntPtr _Instance);
		/// <summary>
		/// FramePeriod is declared long, so the native export must return a 64-bit value; narrowing
		/// this declaration to int would truncate what is returned.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_FramePeriod", SetLastError=true)]
		public static extern long VLDSCapture_o_TVLDSCapture_o_GetProperty_o_FramePeriod(IntPtr _Instance);
		/// <summary>
		/// Unlike the other getters, this one returns nothing and writes into a caller-provided
		/// WaveFormatExtensible through an out parameter. The struct's managed layout must match
		/// what the native side writes field for field, or the values read back are shifted.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_RunningAudioFormat", SetLastError=true)]
    		public static extern void VLDSCapture_o_TVLDSCapture_o_GetProperty_o_RunningAudioFormat(IntPtr _Instance, out Ixvotix.AudioLab.WaveFormatExtensible value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CurrentDVResolution", SetLastError=true)]
		public static extern DSDVInResolution VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CurrentDVResolution(IntPtr _Instance);
		/// <summary>
		/// CaptionsAvailable and Opened are BOOL-marshalled like the other flags.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CaptionsAvailable", SetLastError=true)]
		public static extern bool VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CaptionsAvailable(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Opened", SetLastError=true)]
		public static extern bool VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Opened(IntPtr _Instance);
		/// <summary>
		/// Opened has a setter of its own as well as the Open and Close methods below; each route
		/// goes to a separate export.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Opened", SetLastError=true)]
		public static extern void VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Opened(IntPtr _Instance, bool _Value);
		/// <summary>
		/// The dialog counts come back as int; this class gives no meaning to their values.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AvailableAudioDialogs", SetLastError=true)]
		public static extern int VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AvailableAudioDialogs(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AvailableVideoDialogs", SetLastError=true)]
		public static extern int VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AvailableVideoDialogs(IntPtr _Instance);
		/// <summary>
		/// Method exports swap the property verb for Method_o_. Open reports its outcome as a BOOL.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_Method_o_Open", SetLastError=true)]
        	public static extern bool VLDSCapture_o_TVLDSCapture_o_Method_o_Open(IntPtr _Instance);
		/// <summary>
		/// When a native method takes parameters, its export name carries their types as a suffix,
		/// here _o_Boolean, so native overloads map to distinct entry points. ACloseDevices crosses
		/// as a 4-byte BOOL.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_Method_o_Close_o_Boolean", SetLastError=true)]
        	public static extern void VLDSCapture_o_TVLDSCapture_o_Method_o_Close_o_Boolean(IntPtr _Instance, bool ACloseDevices);
		/// <summary>
		/// Start and Stop have no return value, so their outcome is not reported through these
		/// declarations.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_Method_o_Start", SetLastError=true)]
        	public static extern void VLDSCapture_o_TVLDSCapture_o_Method_o_Start(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_Method_o_Stop", SetLastError=true)]
        	public static extern void VLDSCapture_o_TVLDSCapture_o_Method_o_Stop(IntPtr _Instance);
		/// <summary>
		/// ShowVideoDialog takes this namespace's DSCaptureDialog, while ShowAudioDialog below
		/// takes the AudioLab enum of the same name. The two are distinct types, so converting one
		/// to the other needs an explicit cast that carries only the number, not the meaning.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_Method_o_ShowVideoDialog_o_TVLDSCaptureDialog", SetLastError=true)]
        	public static extern bool VLDSCapture_o_TVLDSCapture_o_Method_o_ShowVideoDialog_o_TVLDSCaptureDialog(IntPtr _Instance, DSCaptureDialog DialogType);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_Method_o_ShowAudioDialog_o_TALDSCaptureDialog", SetLastError=true)]
        	public static extern bool VLDSCapture_o_TVLDSCapture_o_Method_o_ShowAudioDialog_o_TALDSCaptureDialog(IntPtr _Instance, Ixvotix.AudioLab.DSCaptureDialog DialogType);


	    /// <summary>
	    /// Bridges the native OnStop event to the managed notify-event handler base type. The two
	    /// overrides fill protected hooks that the base declares, and they are the only place this
	    /// type touches native code.
	    /// </summary>
	    internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
	    {
		/// <summary>
		/// The native side receives the delegate as a function pointer along with CallbackInstance,
		/// an opaque value it can hand back so one callback can tell objects apart. The garbage
		/// collector cannot see a delegate held only by native code, so it must stay referenced on
		/// the managed side while registered; this type stores no reference to it.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_SetProperty_o_OnStop", SetLastError=true)]
		private static extern IntPtr VLDSCapture_o_TVLDSCapture_o_SetProperty_o_OnStop(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
		/// <summary>
		/// Clearing takes only the instance handle, so it removes whatever OnStop handler is set on
		/// that native object.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCapture_o_ClearProperty_o_OnStop", SetLastError=true)]
		private static extern void VLDSCapture_o_TVLDSCapture_o_ClearProperty_o_OnStop(IntPtr _Instance);

	      	/// <summary>
	      	/// The owner goes straight to the base constructor; this type adds no fields.
	      	/// </summary>
	      	public __t_VCL_OnStop( Object aOwner ) : base( aOwner ){}

	      	override protected void RegisterDelegate( IntPtr aVCLHandle, _TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
	      	{
	      	      // Forwards the handle, delegate and instance value to the native setter exactly
	      	      // as received.
	      	      VLDSCapture_o_TVLDSCapture_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
	      	}
	      	override protected void ClearDelegate( IntPtr aVCLHandle )
	      	{
	      	      // Clearing the native hook before the managed delegate is released is the order
	      	      // that keeps native code from calling into a collected delegate.
	      	      VLDSCapture_o_TVLDSCapture_o_ClearProperty_o_OnStop( aVCLHandle );
	      	}
	    }

	}
	
}
