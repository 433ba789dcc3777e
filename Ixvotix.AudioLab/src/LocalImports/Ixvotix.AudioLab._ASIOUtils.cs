/*
 * Declares the native entry points behind the ASIO audio device component, all imported from one
 * native package with SetLastError set, so the runtime records the last Win32 error after each
 * call. Every function takes the native device instance handle first. Properties come as
 * GetProperty and SetProperty pairs and actions as Method entries, and object-valued properties
 * such as pins, channel collections and the device travel as raw IntPtr handles. The nested event
 * classes connect managed handlers to the native OnError, OnWarning, OnResyncRequest and
 * OnLatenciesChanged events by overriding RegisterDelegate and ClearDelegate to call the matching
 * native set and clear functions.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Static-only holder of the imports; it keeps no state, so callers must supply a valid device
	/// instance handle on every call.
	/// </summary>
	internal class ASIOAudioDevice
	{
		/// <summary>
		/// InputPins, OutputPins and ClockOutputPin are exchanged as native handles: the getter
		/// returns a handle and the setter takes one, with no managed conversion in between.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_InputPins(System.IntPtr _Instance);

		/// <summary>
		/// Setters return nothing, so no result comes back to check; only the recorded last error
		/// is available after the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_InputPins(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_OutputPins(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OutputPins(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_ClockOutputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_ClockOutputPin(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// BufferSize, MasterPumping, Device, SampleRate, InputChannels, OutputChannels and
		/// ClockSource are also passed as IntPtr in both directions, so what each handle refers to
		/// is fixed on the native side, not by these signatures.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_BufferSize(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_BufferSize(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_MasterPumping(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_MasterPumping(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_Device(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_Device(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_SampleRate(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_SampleRate(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_InputChannels(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_InputChannels(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_OutputChannels(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OutputChannels(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_ClockSource(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_ClockSource(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// The available channel lists have getters only; with no setter declared, managed code can
		/// read them but cannot assign them through this class.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_AvailableOutputChannels(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_AvailableInputChannels(System.IntPtr _Instance);

		/// <summary>
		/// Enabled uses bool both ways; with no MarshalAs attribute the runtime applies its default
		/// bool marshalling, a 4-byte Win32 BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_Enabled(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);

		/// <summary>
		/// UsesPostOutput is read-only here.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_UsesPostOutput(System.IntPtr _Instance);

		/// <summary>
		/// OutputLatency, InputLatency and DriverVersion come back as plain int values, with no
		/// handle involved.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern int ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_OutputLatency(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern int ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_InputLatency(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern int ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_DriverVersion(System.IntPtr _Instance);

		/// <summary>
		/// ErrorMessage and DriverName are returned as raw IntPtr values; any conversion to a
		/// managed string is left to the caller.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_ErrorMessage(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_DriverName(System.IntPtr _Instance);

		/// <summary>
		/// Opened has both a getter and a setter, which are separate entry points from the Open and
		/// Close methods below.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_Opened(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_Opened(System.IntPtr _Instance, bool _Value);

		/// <summary>
		/// Open, Start and ShowDialog return a bool, while Close and Stop return nothing, so only
		/// the first three give the caller a result to test.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_Open(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_Close(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_Start(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_Stop(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_ShowDialog(System.IntPtr _Instance);

		/// <summary>
		/// The candidate rate is passed as a double, and the answer comes back as a bool.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_CanSampleRate_o_Real(System.IntPtr _Instance, double ARate);

		///  <summary>
		///  Summary for TALASIOAudioDevice.OnError
		///  </summary>
		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
		{
			/// <summary>
			/// Private imports scoped to this handler. The setter passes the callback delegate and
			/// an instance pointer to the native side, and RegisterDelegate does not use its IntPtr
			/// result.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
			static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OnError(System.IntPtr _Instance, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
			static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_ClearProperty_o_OnError(System.IntPtr _Instance);

			/// <summary>
			/// The owner goes to the base handler unchanged.
			/// </summary>
			public __t_VCL_OnError( object aOwner ) : base( aOwner ) { }
			/// <summary>
			/// Forwards the native handle, delegate and instance pointer, in that order, to the
			/// native setter. The delegate must stay reachable for as long as native code may call
			/// it, because the garbage collector does not track a delegate once it has been handed
			/// to native code this way.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OnError(aVCLHandle, aDelegate, aInstance);
			}

			/// <summary>
			/// Removes the native OnError callback using only the device handle.
			/// </summary>
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				ALASIOAudioDevice_o_TALASIOAudioDevice_o_ClearProperty_o_OnError(aVCLHandle);
			}
		}

		///  <summary>
		///  Summary for TALASIOAudioDevice.OnWarning
		///  </summary>
		internal class __t_VCL_OnWarning : Ixvotix.BasicLab._TSLWarningEvent_EventHandler_
		{
			/// <summary>
			/// Same pattern as OnError, for OnWarning, with the warning delegate type from
			/// Ixvotix.BasicLab.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
			static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OnWarning(System.IntPtr _Instance, Ixvotix.BasicLab._TSLWarningEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
			static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_ClearProperty_o_OnWarning(System.IntPtr _Instance);

			public __t_VCL_OnWarning( object aOwner ) : base( aOwner ) { }
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OnWarning(aVCLHandle, aDelegate, aInstance);
			}

			/// <summary>
			/// Clears the OnWarning callback on the native device for the given handle.
			/// </summary>
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				ALASIOAudioDevice_o_TALASIOAudioDevice_o_ClearProperty_o_OnWarning(aVCLHandle);
			}
		}

		///  <summary>
		///  Summary for TALASIOAudioDevice.OnResyncRequest
		///  </summary>
		internal class __t_VCL_OnResyncRequest : Vcl._TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// OnResyncRequest uses the plain notify-event delegate type from Vcl rather than an
			/// error or warning type.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
			static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OnResyncRequest(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
			static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_ClearProperty_o_OnResyncRequest(System.IntPtr _Instance);

			public __t_VCL_OnResyncRequest( object aOwner ) : base( aOwner ) { }
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				// The same reachability rule for the delegate applies here as for the OnError
				// handler.
				ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OnResyncRequest(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				ALASIOAudioDevice_o_TALASIOAudioDevice_o_ClearProperty_o_OnResyncRequest(aVCLHandle);
			}
		}

		///  <summary>
		///  Summary for TALASIOAudioDevice.OnLatenciesChanged
		///  </summary>
		internal class __t_VCL_OnLatenciesChanged : Vcl._TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// OnLatenciesChanged follows the same notify-event pattern, with its set and clear
			/// functions paired exactly as in the other three handlers.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
			static extern System.IntPtr ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OnLatenciesChanged(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
			static extern void ALASIOAudioDevice_o_TALASIOAudioDevice_o_ClearProperty_o_OnLatenciesChanged(System.IntPtr _Instance);

			public __t_VCL_OnLatenciesChanged( object aOwner ) : base( aOwner ) { }
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_OnLatenciesChanged(aVCLHandle, aDelegate, aInstance);
			}

			/// <summary>
			/// Clears only the OnLatenciesChanged callback; the other three native events keep
			/// their callbacks.
			/// </summary>
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				ALASIOAudioDevice_o_TALASIOAudioDevice_o_ClearProperty_o_OnLatenciesChanged(aVCLHandle);
			}
		}
	}
}
