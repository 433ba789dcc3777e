/*
 * Managed P/Invoke bindings for a native player object exported from VSAudioLabPkg260.bpl. Static
 * stubs read and write its properties and call its methods, each taking the native object as an
 * IntPtr handle. Three nested handler classes attach managed callbacks to its OnProgress, OnStop
 * and OnError slots. Nothing here holds state: every call passes straight through, so the caller
 * owns the handle and must pass a live one to each stub. Property stubs come in get/set pairs that
 * share a name in their entry points.
 */
namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// Contains only static externs and nested types, so no instance of it carries data. Every
    /// import sets SetLastError, so Marshal.GetLastWin32Error returns the native error code right
    /// after a call, as long as no other P/Invoke runs in between.
    /// </summary>
    internal class OggPlayer
    {
        /// <summary>
        /// The pin comes back as an opaque native pointer with no null check here, so IntPtr.Zero
        /// reaches the caller unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_OutputPin", SetLastError = true)]
        public static extern System.IntPtr ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
    
        /// <summary>
        /// The value is a raw pointer, so it must be a pin handle obtained from native code, not a
        /// managed object reference.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OutputPin", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
        
        /// <summary>
        /// Same conventions as the output pin pair: an opaque pointer in, an opaque pointer out.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_ProgressPin", SetLastError = true)]
        public static extern System.IntPtr ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_ProgressPin(System.IntPtr _Instance);
    
        /// <summary>
        /// Passes the caller's pointer through untouched. Nothing on the managed side checks that
        /// it refers to a pin of the right kind.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_ProgressPin", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_ProgressPin(System.IntPtr _Instance, System.IntPtr _Value);
        
        /// <summary>
        /// Getter for the clock pin, following the same raw-pointer convention as the other pin
        /// pairs.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_ClockPin", SetLastError = true)]
        public static extern System.IntPtr ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_ClockPin(System.IntPtr _Instance);
    
        /// <summary>
        /// Setter for the clock pin, taking a native pointer exactly as the other pin setters do.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_ClockPin", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_ClockPin(System.IntPtr _Instance, System.IntPtr _Value);
        /// <summary>
        /// PlaySegment travels as a raw pointer, like the pins. Any structure behind it is read by
        /// other code, not by this stub.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_PlaySegment", SetLastError = true)]
        public static extern System.IntPtr ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_PlaySegment(System.IntPtr _Instance);
    
        /// <summary>
        /// Sends the caller's PlaySegment pointer as is, with no managed copy or layout conversion.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_PlaySegment", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_PlaySegment(System.IntPtr _Instance, System.IntPtr _Value);
        /// <summary>
        /// Returns IntPtr rather than string, so the marshaler neither converts nor frees the
        /// memory. Reading the text out of the pointer is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_FileName", SetLastError = true)]
        public static extern System.IntPtr ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_FileName(System.IntPtr _Instance);
    
        /// <summary>
        /// LPWStr makes the marshaler pass a null-terminated UTF-16 copy that lives only for the
        /// duration of the call. Native code must copy the text if it keeps it, and a null string
        /// is sent as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_FileName", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_FileName(System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);
        /// <summary>
        /// Without MarshalAs, a bool return is marshalled as a 4-byte Win32 BOOL, so any nonzero
        /// native value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_RestartOnNewFile", SetLastError = true)]
        public static extern bool ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_RestartOnNewFile(System.IntPtr _Instance);
    
        /// <summary>
        /// The bool argument goes out as a 4-byte BOOL: true becomes 1 and false becomes 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_RestartOnNewFile", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_RestartOnNewFile(System.IntPtr _Instance, bool _Value);
        /// <summary>
        /// Unsigned 32-bit on both sides, so values above int.MaxValue, such as 3000000000, arrive
        /// intact.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_PumpPriority", SetLastError = true)]
        public static extern uint ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_PumpPriority(System.IntPtr _Instance);
    
        /// <summary>
        /// No range check happens here. Whatever uint the caller supplies reaches native code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_PumpPriority", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_PumpPriority(System.IntPtr _Instance, uint _Value);
        /// <summary>
        /// Another 4-byte BOOL return, with the same nonzero-is-true rule as RestartOnNewFile.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Enabled", SetLastError = true)]
        public static extern bool ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Enabled(System.IntPtr _Instance);
    
        /// <summary>
        /// Writes Enabled as a 4-byte BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Enabled", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);
        /// <summary>
        /// Paused is a property separate from the Pause and Resume entry points below, and these
        /// stubs do nothing to keep the two in step.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Paused", SetLastError = true)]
        public static extern bool ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Paused(System.IntPtr _Instance);
    
        /// <summary>
        /// Writes Paused directly as a 4-byte BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Paused", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Paused(System.IntPtr _Instance, bool _Value);
        /// <summary>
        /// Reads Loop with the same BOOL marshalling as the other flags.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Loop", SetLastError = true)]
        public static extern bool ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Loop(System.IntPtr _Instance);
    
        /// <summary>
        /// Writes Loop as a 4-byte BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Loop", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Loop(System.IntPtr _Instance, bool _Value);
        /// <summary>
        /// The ClockSource enum is marshalled as its underlying integer type. A native value that
        /// matches no declared member still comes back as that number.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_ClockSource", SetLastError = true)]
        public static extern Ixvotix.BasicLab.ClockSource ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_ClockSource(System.IntPtr _Instance);
    
        /// <summary>
        /// Casting an undefined number to ClockSource is not rejected here; the raw integer goes to
        /// native code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_ClockSource", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_ClockSource(System.IntPtr _Instance, Ixvotix.BasicLab.ClockSource _Value);
        /// <summary>
        /// Signed 32-bit, so negative values pass through both ways without any check.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Rate", SetLastError = true)]
        public static extern int ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Rate(System.IntPtr _Instance);
    
        /// <summary>
        /// Sends the int as is, including zero or negative numbers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Rate", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Rate(System.IntPtr _Instance, int _Value);
        /// <summary>
        /// BufferSize is exchanged as a signed 32-bit int with no managed validation.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_BufferSize", SetLastError = true)]
        public static extern int ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_BufferSize(System.IntPtr _Instance);
    
        /// <summary>
        /// Whatever int the caller gives, including zero, reaches native code unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_BufferSize", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_BufferSize(System.IntPtr _Instance, int _Value);
        /// <summary>
        /// Streaming uses the same 4-byte BOOL marshalling as the other flags.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Streaming", SetLastError = true)]
        public static extern bool ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Streaming(System.IntPtr _Instance);
    
        /// <summary>
        /// Writes Streaming as a 4-byte BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Streaming", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Streaming(System.IntPtr _Instance, bool _Value);
        /// <summary>
        /// Opened has a setter as well as the Open and Close method stubs. Both routes exist side
        /// by side here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Opened", SetLastError = true)]
        public static extern bool ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Opened(System.IntPtr _Instance);
    
        /// <summary>
        /// Writes Opened directly, without going through the Open stub.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Opened", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Opened(System.IntPtr _Instance, bool _Value);
        /// <summary>
        /// Returns nothing, so any failure can only show up through the last-error value or the
        /// native error callback.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_Method_o_Pump", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_Method_o_Pump(System.IntPtr _Instance);
        /// <summary>
        /// Open is the only method stub with a result, a 4-byte BOOL read as true for any nonzero
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_Method_o_Open", SetLastError = true)]
        public static extern bool ALOggPlayer_o_TALOggPlayer_o_Method_o_Open(System.IntPtr _Instance);
        /// <summary>
        /// Close, like the remaining method stubs, takes only the instance handle and returns
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_Method_o_Close", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_Method_o_Close(System.IntPtr _Instance);
        /// <summary>
        /// Start is called with the handle alone. Order relative to Open is not enforced on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_Method_o_Start", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_Method_o_Start(System.IntPtr _Instance);
        /// <summary>
        /// Stop is the entry point matching the OnStop slot bound further down; these stubs do not
        /// link the two.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_Method_o_Stop", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_Method_o_Stop(System.IntPtr _Instance);
    
        /// <summary>
        /// Pause takes only the handle, independent of the Paused property setter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_Method_o_Pause", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_Method_o_Pause(System.IntPtr _Instance);
        /// <summary>
        /// Resume takes only the handle and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_Method_o_Resume", SetLastError = true)]
        public static extern void ALOggPlayer_o_TALOggPlayer_o_Method_o_Resume(System.IntPtr _Instance);
        /// <summary>
        /// Subclasses the shared progress-event handler. The two overrides supply the only
        /// player-specific part: which native entry points set and clear the OnProgress slot.
        /// </summary>
        internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPProgressEvent_EventHandler_
        {
            /// <summary>
            /// Native code receives a function pointer built from CallbackFunc. That pointer stays
            /// valid only while the delegate is reachable from managed code, so the delegate must
            /// stay referenced for as long as it is registered.
            /// </summary>
            [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OnProgress", SetLastError = true)]
            private static extern System.IntPtr ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OnProgress(System.IntPtr _Instance, Ixvotix.BasicLab._TLPProgressEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

            /// <summary>
            /// Takes only the instance handle, with no delegate or callback instance.
            /// </summary>
            [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_ClearProperty_o_OnProgress", SetLastError = true)]
            private static extern void ALOggPlayer_o_TALOggPlayer_o_ClearProperty_o_OnProgress(System.IntPtr _Instance);

            /// <summary>
            /// Passes aOwner unchanged to the base handler.
            /// </summary>
            public __t_VCL_OnProgress(object aOwner)
                : base(aOwner)
            {
            }

            /// <summary>
            /// Gets the handle, delegate and instance value from the base type and hands all three
            /// to native code in the same order.
            /// </summary>
            protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TLPProgressEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
            {
                // The IntPtr returned by the native setter is not used.
                ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OnProgress(aVCLHandle, aDelegate, aInstance);
            }

            /// <summary>
            /// Counterpart to RegisterDelegate; only the handle is needed to reach the native slot.
            /// </summary>
            protected override void ClearDelegate(System.IntPtr aVCLHandle)
            {
                // Calls the OnProgress clear entry point for the given handle.
                ALOggPlayer_o_TALOggPlayer_o_ClearProperty_o_OnProgress(aVCLHandle);
            }
        }
        /// <summary>
        /// Follows the same pattern as the progress handler, built on the notify-event handler base
        /// and bound to the OnStop slot.
        /// </summary>
        internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
        {
            /// <summary>
            /// Takes a notify-event callback delegate, with the same lifetime rule for its function
            /// pointer as OnProgress.
            /// </summary>
            [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OnStop", SetLastError = true)]
            private static extern System.IntPtr ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OnStop(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

            /// <summary>
            /// Takes only the handle to reach the OnStop slot.
            /// </summary>
            [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_ClearProperty_o_OnStop", SetLastError = true)]
            private static extern void ALOggPlayer_o_TALOggPlayer_o_ClearProperty_o_OnStop(System.IntPtr _Instance);

            /// <summary>
            /// Forwards aOwner to the notify-event base handler.
            /// </summary>
            public __t_VCL_OnStop(object aOwner)
                : base(aOwner)
            {
            }

            /// <summary>
            /// Forwards handle, delegate and instance value, in that order, to the OnStop setter.
            /// </summary>
            protected override void RegisterDelegate(System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
            {
                // The native setter's IntPtr result is not used.
                ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OnStop(aVCLHandle, aDelegate, aInstance);
            }

            /// <summary>
            /// Only the handle is passed when OnStop is cleared.
            /// </summary>
            protected override void ClearDelegate(System.IntPtr aVCLHandle)
            {
                // Calls the OnStop clear entry point.
                ALOggPlayer_o_TALOggPlayer_o_ClearProperty_o_OnStop(aVCLHandle);
            }
        }
        /// <summary>
        /// Same pattern again, built on the error-event handler base and bound to the OnError slot.
        /// </summary>
        internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
        {
            /// <summary>
            /// The error-event delegate type fixes the callback signature native code will call
            /// through. Its function pointer also lasts only while the delegate is referenced.
            /// </summary>
            [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OnError", SetLastError = true)]
            private static extern System.IntPtr ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OnError(System.IntPtr _Instance, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

            /// <summary>
            /// Takes only the handle to reach the OnError slot.
            /// </summary>
            [System.Runtime.InteropServices.DllImport(@"VSAudioLabPkg260.bpl", EntryPoint = @"ALOggPlayer_o_TALOggPlayer_o_ClearProperty_o_OnError", SetLastError = true)]
            private static extern void ALOggPlayer_o_TALOggPlayer_o_ClearProperty_o_OnError(System.IntPtr _Instance);

            /// <summary>
            /// Forwards aOwner to the error-event base handler.
            /// </summary>
            public __t_VCL_OnError(object aOwner)
                : base(aOwner)
            {
            }

            /// <summary>
            /// Passes handle, delegate and instance value through to the OnError setter.
            /// </summary>
            protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
            {
                // The IntPtr returned here is not used.
                ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_OnError(aVCLHandle, aDelegate, aInstance);
            }

            /// <summary>
            /// Only the handle is needed to clear OnError.
            /// </summary>
            protected override void ClearDelegate(System.IntPtr aVCLHandle)
            {
                // Calls the OnError clear entry point for this handle.
                ALOggPlayer_o_TALOggPlayer_o_ClearProperty_o_OnError(aVCLHandle);
            }
        }
    }
}
