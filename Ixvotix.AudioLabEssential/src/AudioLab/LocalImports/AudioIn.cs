/*
 * Declares the native entry points for the audio input object. The pin, device and format objects
 * travel as raw pointers, Enabled and PumpPriority as plain values, and there are Start and Stop
 * calls plus event registration for OnError and OnWarning. Each event has a nested class derived
 * from a shared handler base in BasicLab. Its RegisterDelegate hands a callback delegate and an
 * instance pointer to native code, and its ClearDelegate removes them. The clear imports are
 * private to AudioIn, but the nested classes can still call them because nested types may use
 * their enclosing type's private members.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	using System.Runtime.InteropServices;

	internal class AudioIn
	{
        /// <summary>
        /// Object-valued properties cross the boundary as native pointers, so the OutputPin, Device
        /// and AudioFormat getters return IntPtr and their setters take one.
        /// </summary>
        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_GetProperty_o_OutputPin", SetLastError=true)]
        public static extern System.IntPtr ALAudioIn_o_TALAudioIn_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_SetProperty_o_OutputPin", SetLastError=true)]
        public static extern void ALAudioIn_o_TALAudioIn_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );

        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_GetProperty_o_Device", SetLastError=true)]
        public static extern System.IntPtr ALAudioIn_o_TALAudioIn_o_GetProperty_o_Device( System.IntPtr _Instance );

        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_SetProperty_o_Device", SetLastError=true)]
        public static extern void ALAudioIn_o_TALAudioIn_o_SetProperty_o_Device( System.IntPtr _Instance, System.IntPtr _Value );

        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_GetProperty_o_AudioFormat", SetLastError=true)]
        public static extern System.IntPtr ALAudioIn_o_TALAudioIn_o_GetProperty_o_AudioFormat( System.IntPtr _Instance );

        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_SetProperty_o_AudioFormat", SetLastError=true)]
        public static extern void ALAudioIn_o_TALAudioIn_o_SetProperty_o_AudioFormat( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// bool uses default marshalling, a 4-byte Win32 BOOL, for both the getter's return value
        /// and the setter's argument.
        /// </summary>
        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_GetProperty_o_Enabled", SetLastError=true)]
        public static extern bool ALAudioIn_o_TALAudioIn_o_GetProperty_o_Enabled( System.IntPtr _Instance );

        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_SetProperty_o_Enabled", SetLastError=true)]
        public static extern void ALAudioIn_o_TALAudioIn_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value );

        /// <summary>
        /// PumpPriority is passed as an unsigned 32-bit value, with no range check on this side.
        /// </summary>
        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_GetProperty_o_PumpPriority", SetLastError=true)]
        public static extern uint ALAudioIn_o_TALAudioIn_o_GetProperty_o_PumpPriority( System.IntPtr _Instance );

        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_SetProperty_o_PumpPriority", SetLastError=true)]
        public static extern void ALAudioIn_o_TALAudioIn_o_SetProperty_o_PumpPriority( System.IntPtr _Instance, uint _Value );

        /// <summary>
        /// Start and Stop take only the instance pointer and return nothing, so their signatures
        /// carry no failure result.
        /// </summary>
        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_Method_o_Start", SetLastError=true)]
        public static extern void ALAudioIn_o_TALAudioIn_o_Method_o_Start( System.IntPtr _Instance  );

        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_Method_o_Stop", SetLastError=true)]
        public static extern void ALAudioIn_o_TALAudioIn_o_Method_o_Stop( System.IntPtr _Instance  );


        /// <summary>
        /// Private; the nested handler class below reaches it through ClearDelegate.
        /// </summary>
        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_ClearProperty_o_OnError", SetLastError=true)]
        private static extern void ALAudioIn_o_TALAudioIn_o_ClearProperty_o_OnError( System.IntPtr _Instance  );

		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
        {
        /// <summary>
        /// RegisterDelegate ignores the pointer this import returns.
        /// </summary>
        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_SetProperty_o_OnError", SetLastError=true)]
        private static extern System.IntPtr ALAudioIn_o_TALAudioIn_o_SetProperty_o_OnError( System.IntPtr _Instance, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
            public __t_VCL_OnError( object aOwner ) : base( aOwner ) {}
			/// <summary>
			/// Passes the delegate and the instance pointer through unchanged. The delegate must
			/// stay referenced on the managed side for as long as native code holds it, or the
			/// garbage collector can reclaim it.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ALAudioIn_o_TALAudioIn_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the native OnError callback for the given handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				Ixvotix.AudioLab.LocalImports.AudioIn.ALAudioIn_o_TALAudioIn_o_ClearProperty_o_OnError( aVCLHandle );
			}
        }



        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_ClearProperty_o_OnWarning", SetLastError=true)]
        private static extern void ALAudioIn_o_TALAudioIn_o_ClearProperty_o_OnWarning( System.IntPtr _Instance  );

		/// <summary>
		/// Same pattern as __t_VCL_OnError, but for warning events, using the warning handler base
		/// and its delegate type.
		/// </summary>
		internal class __t_VCL_OnWarning : Ixvotix.BasicLab._TSLWarningEvent_EventHandler_
        {
        [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioIn_o_SetProperty_o_OnWarning", SetLastError=true)]
        private static extern System.IntPtr ALAudioIn_o_TALAudioIn_o_SetProperty_o_OnWarning( System.IntPtr _Instance, Ixvotix.BasicLab._TSLWarningEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
            public __t_VCL_OnWarning( object aOwner ) : base( aOwner ) {}
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLWarningEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				// As with OnError, the pointer returned by the registration call is discarded.
				ALAudioIn_o_TALAudioIn_o_SetProperty_o_OnWarning( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				// The warning counterpart of the OnError ClearDelegate, going through its own
				// private clear import.
				Ixvotix.AudioLab.LocalImports.AudioIn.ALAudioIn_o_TALAudioIn_o_ClearProperty_o_OnWarning( aVCLHandle );
			}
        }

	}
}
