/*
 * Declares the P/Invoke entry points of a native player object in VSVideoLabBasicPkgDXE8.bpl.
 * These are a getter and often a setter per property, a set of control methods, and nested handler
 * classes for its events. Every call takes the native object pointer as _Instance, so a wrapper
 * must hold a valid pointer and pass it on each call. Pins, the play segment and the file name
 * come back as raw IntPtr values for the caller to interpret. Each nested handler class pairs a
 * native SetProperty entry, which receives a callback delegate and an instance pointer, with a
 * ClearProperty entry, and exposes them as RegisterDelegate and ClearDelegate overrides.
 */
using System;

namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// Holds only static extern declarations and nested handler types and keeps no state.
    /// SetLastError = true on every import lets a caller read the native error code through
    /// Marshal.GetLastWin32Error right after a call, before any other interop call overwrites it.
    /// </summary>
    internal class AVIPlayer
    {
        /// <summary>
        /// Returns the output pin as an opaque native pointer. It is not dereferenced here, only
        /// handed on, for example back to the matching setter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_OutputPin", SetLastError = true)]
        public static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_OutputPin(IntPtr _Instance);

        /// <summary>
        /// Takes a pointer of the same kind the getter returns. Passing IntPtr.Zero sends a null
        /// pointer to native code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OutputPin", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_AudioOutputPin", SetLastError = true)]
        public static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_AudioOutputPin(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_AudioOutputPin", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_AudioOutputPin(IntPtr _Instance, IntPtr _Value);

        /// <summary>
        /// The audio, progress and clock pins follow the same pattern as the output pin: pointer
        /// out from the getter, pointer in to the setter, with no managed type describing what they
        /// point to.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_ProgressPin", SetLastError = true)]
        public static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_ProgressPin(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_ProgressPin", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_ProgressPin(IntPtr _Instance, IntPtr _Value);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_ClockPin", SetLastError = true)]
        public static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_ClockPin(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_ClockPin", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_ClockPin(IntPtr _Instance, IntPtr _Value);

        /// <summary>
        /// The play segment also crosses as a bare pointer, so this file gives it no managed layout
        /// and the caller must know what the pointer refers to.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_PlaySegment", SetLastError = true)]
        public static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_PlaySegment(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_PlaySegment", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_PlaySegment(IntPtr _Instance, IntPtr _Value);

        /// <summary>
        /// Returns the raw native string pointer instead of a managed string. The marshaler neither
        /// copies nor frees it, so the caller has to read the characters itself.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_FileName", SetLastError = true)]
        public static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_FileName(IntPtr _Instance);

        /// <summary>
        /// The name is marshaled as a null-terminated UTF-16 buffer that is valid only for the
        /// duration of the call, so anything that keeps the name must copy it. A null string is
        /// passed as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_FileName", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_FileName(IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);

        /// <summary>
        /// A bool without MarshalAs uses the default 4-byte Win32 BOOL, in which any nonzero value
        /// reads as true. Every bool parameter and result in this class follows that rule.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_RestartOnNewFile", SetLastError = true)]
        public static extern bool VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_RestartOnNewFile(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_RestartOnNewFile", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_RestartOnNewFile(IntPtr _Instance, bool _Value);

        /// <summary>
        /// The priority is an unsigned 32-bit value. A negative int cast to uint wraps to a large
        /// number: -1 becomes 4294967295.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_PumpPriority", SetLastError = true)]
        public static extern uint VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_PumpPriority(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_PumpPriority", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_PumpPriority(IntPtr _Instance, uint _Value);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Enabled", SetLastError = true)]
        public static extern bool VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Enabled(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Enabled", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

        /// <summary>
        /// Paused can be read and written here, and the Pause and Resume entries further down act
        /// on the same native object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Paused", SetLastError = true)]
        public static extern bool VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Paused(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Paused", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Paused(IntPtr _Instance, bool _Value);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_AudioEnabled", SetLastError = true)]
        public static extern bool VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_AudioEnabled(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_AudioEnabled", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_AudioEnabled(IntPtr _Instance, bool _Value);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Loop", SetLastError = true)]
        public static extern bool VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Loop(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Loop", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Loop(IntPtr _Instance, bool _Value);

        /// <summary>
        /// Unsigned like PumpPriority, so zero is the smallest value that can be passed and a
        /// negative count cannot be expressed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_AudioBuffersAhead", SetLastError = true)]
        public static extern uint VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_AudioBuffersAhead(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_AudioBuffersAhead", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_AudioBuffersAhead(IntPtr _Instance, uint _Value);

        /// <summary>
        /// The ClockSource enum is marshaled as its underlying integer, so the managed members must
        /// keep the same numeric values as the native side. An unknown number comes back as an
        /// undefined enum value rather than raising an error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_ClockSource", SetLastError = true)]
        public static extern Ixvotix.BasicLab.ClockSource VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_ClockSource(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_ClockSource", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_ClockSource(IntPtr _Instance, Ixvotix.BasicLab.ClockSource _Value);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_PumpAudio", SetLastError = true)]
        public static extern bool VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_PumpAudio(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_PumpAudio", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_PumpAudio(IntPtr _Instance, bool _Value);

        /// <summary>
        /// Frame numbers and counts in this class are uint, so a frame index of zero is the lowest
        /// value that can be sent or returned.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_InitialFrame", SetLastError = true)]
        public static extern uint VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_InitialFrame(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_InitialFrame", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_InitialFrame(IntPtr _Instance, uint _Value);

        /// <summary>
        /// Height and Width have only getters, so managed code can read them but not set them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Height", SetLastError = true)]
        public static extern int VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Height(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Width", SetLastError = true)]
        public static extern int VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Width(IntPtr _Instance);

        /// <summary>
        /// FramePeriod, DurationTime and CurrentTime are 64-bit signed values. Their units belong
        /// to the native side, and nothing here converts them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_FramePeriod", SetLastError = true)]
        public static extern long VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_FramePeriod(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_DurationTime", SetLastError = true)]
        public static extern long VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_DurationTime(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_CurrentTime", SetLastError = true)]
        public static extern long VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_CurrentTime(IntPtr _Instance);

        /// <summary>
        /// Both CurrentTime and CurrentFrame accept writes, one as a 64-bit time value and one as
        /// an unsigned frame index.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_CurrentTime", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_CurrentTime(IntPtr _Instance, long _Value);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_FramesCount", SetLastError = true)]
        public static extern uint VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_FramesCount(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_CurrentFrame", SetLastError = true)]
        public static extern uint VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_CurrentFrame(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_CurrentFrame", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_CurrentFrame(IntPtr _Instance, uint _Value);

        /// <summary>
        /// Opened has a setter as well as a getter, alongside the separate Open and Close entries.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Opened", SetLastError = true)]
        public static extern bool VLAVIPlayer_o_TVLAVIPlayer_o_GetProperty_o_Opened(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Opened", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_Opened(IntPtr _Instance, bool _Value);

        /// <summary>
        /// The control entries take only the instance pointer and, except Open, return nothing, so
        /// they report no result to the caller directly.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Pump", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Pump(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Pause", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Pause(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Resume", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Resume(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Start", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Start(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Stop", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Stop(IntPtr _Instance);

        /// <summary>
        /// The only control entry with a result, a bool read as a 4-byte BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Open", SetLastError = true)]
        public static extern bool VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Open(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Close", SetLastError = true)]
        public static extern void VLAVIPlayer_o_TVLAVIPlayer_o_Method_o_Close(IntPtr _Instance);

        /// <summary>
        /// Binds the progress event's native set and clear entries to the progress handler base. It
        /// adds no state beyond what that base holds.
        /// </summary>
        internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPProgressEvent_EventHandler_
        {
            public __t_VCL_OnProgress(object aOwner)
                : base(aOwner)
            {
            }

            /// <summary>
            /// Receives the native object, the callback delegate and an instance pointer in one
            /// call. The delegate is marshaled as a function pointer, so the managed side must keep
            /// the delegate referenced for as long as it stays installed.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnProgress", SetLastError = true)]
            private static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnProgress(IntPtr _Instance, Ixvotix.BasicLab._TLPProgressEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

            /// <summary>
            /// Needs only the native object pointer to detach this event.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnProgress", SetLastError = true)]
            private static extern void VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnProgress(IntPtr _Instance);

            /// <summary>
            /// Passes all three arguments through unchanged. aVCLHandle selects the native player,
            /// and aInstance is the value stored with the callback.
            /// </summary>
            protected override void RegisterDelegate(IntPtr aVCLHandle, Ixvotix.BasicLab._TLPProgressEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
            {
                VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnProgress(aVCLHandle, aDelegate, aInstance);
            }

            /// <summary>
            /// Detaches only the progress event on the given native object; the other events keep
            /// their callbacks.
            /// </summary>
            protected override void ClearDelegate(IntPtr aVCLHandle)
            {
                VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnProgress(aVCLHandle);
            }
        }

        /// <summary>
        /// Same pattern for the stop event, built on the notify handler base and using its callback
        /// delegate type.
        /// </summary>
        internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
        {
            public __t_VCL_OnStop(object aOwner)
                : base(aOwner)
            {
            }

            /// <summary>
            /// Installs the stop callback; the delegate type comes from the notify handler base, so
            /// its signature must match what native code calls.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnStop", SetLastError = true)]
            private static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnStop(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnStop", SetLastError = true)]
            private static extern void VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnStop(IntPtr _Instance);

            protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
            {
                VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnStop(aVCLHandle, aDelegate, aInstance);
            }

            protected override void ClearDelegate(IntPtr aVCLHandle)
            {
                VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnStop(aVCLHandle);
            }
        }

        /// <summary>
        /// Same pattern for caption text, built on the text caption handler base.
        /// </summary>
        internal class __t_VCL_OnCaptionText : Ixvotix.BasicLab._TSLTextCaptionEvent_EventHandler_
        {
            public __t_VCL_OnCaptionText(object aOwner)
                : base(aOwner)
            {
            }

            /// <summary>
            /// The delegate type is taken from the caption handler base, so this declaration stays
            /// in step with that base's callback signature.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnCaptionText", SetLastError = true)]
            private static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnCaptionText(IntPtr _Instance, Ixvotix.BasicLab._TSLTextCaptionEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnCaptionText", SetLastError = true)]
            private static extern void VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnCaptionText(IntPtr _Instance);

            protected override void RegisterDelegate(IntPtr aVCLHandle, Ixvotix.BasicLab._TSLTextCaptionEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
            {
                VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnCaptionText(aVCLHandle, aDelegate, aInstance);
            }

            protected override void ClearDelegate(IntPtr aVCLHandle)
            {
                VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnCaptionText(aVCLHandle);
            }
        }

        /// <summary>
        /// Same pattern for the error event, built on the error handler base.
        /// </summary>
        internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
        {
            public __t_VCL_OnError(object aOwner)
                : base(aOwner)
            {
            }

            /// <summary>
            /// Installs the error callback together with its instance pointer in a single native
            /// call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnError", SetLastError = true)]
            private static extern IntPtr VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnError(IntPtr _Instance, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

            [System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnError", SetLastError = true)]
            private static extern void VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnError(IntPtr _Instance);

            protected override void RegisterDelegate(IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
            {
                VLAVIPlayer_o_TVLAVIPlayer_o_SetProperty_o_OnError(aVCLHandle, aDelegate, aInstance);
            }

            /// <summary>
            /// Detaches the error event on the given native object.
            /// </summary>
            protected override void ClearDelegate(IntPtr aVCLHandle)
            {
                VLAVIPlayer_o_TVLAVIPlayer_o_ClearProperty_o_OnError(aVCLHandle);
            }
        }
    }
}
