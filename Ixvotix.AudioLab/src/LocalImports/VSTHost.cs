/*
 * Declares the raw platform-invoke entry points of a native VST host object: getters and setters
 * for its properties, plus open, close, idle, and preset and bank load and save. Every import
 * takes the native instance handle as its first argument, so each call acts on whichever native
 * object that handle names. The nested handler classes connect managed callbacks to the host's
 * native events by overriding RegisterDelegate and ClearDelegate, which call the matching native
 * set and clear exports. No state is kept anywhere here, and every member forwards straight to
 * native code, so the handle given must refer to a live native host.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Holds only static extern declarations plus an empty constructor, so an instance carries
	/// nothing. Each import sets SetLastError, so the runtime saves the native last-error code
	/// after the call. It can be read with Marshal.GetLastWin32Error, but only before another
	/// platform-invoke call overwrites it.
	/// </summary>
	internal class VSTHost
	{
		// externals
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_Parameters( System.IntPtr _Instance );

		/// <summary>
		/// Parameters, and CurrentProgram below, cross as raw pointers in both directions. Nothing
		/// here wraps or unwraps them, so any conversion to a managed object happens in the caller.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_Parameters( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_CurrentProgram( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_CurrentProgram( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// Outputs and Inputs have getters only and no native setter is declared, so from managed
		/// code they can be read but not assigned.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_Outputs( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_Inputs( System.IntPtr _Instance );

		/// <summary>
		/// Editor is likewise get-only and comes back as an untyped pointer that the caller must
		/// interpret.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_Editor( System.IntPtr _Instance );

		/// <summary>
		/// The FileName getter yields a pointer that the caller must convert to text, while the
		/// setter below marshals a managed string by itself, so reading and writing are not
		/// symmetric.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_FileName( System.IntPtr _Instance );

		/// <summary>
		/// LPWStr marshals the string as a null-terminated UTF-16 buffer that lives only for the
		/// duration of the call. A null string arrives on the native side as a null pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_FileName( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );

		/// <summary>
		/// HostVstVersion, ParameterQuantization, NumberAutomatable and HostSuports cross as plain
		/// 32-bit ints passed by value, with no range checking on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern int ALVSTHost_o_TALVSTHost_o_GetProperty_o_HostVstVersion( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_HostVstVersion( System.IntPtr _Instance, int _Value );

		/// <summary>
		/// Enum-typed arguments and results cross as their underlying integer value, so the managed
		/// VSTHostLanguage members must carry the same numbers the native side uses.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern Ixvotix.AudioLab.VSTHostLanguage ALVSTHost_o_TALVSTHost_o_GetProperty_o_HostLanguage( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_HostLanguage( System.IntPtr _Instance, Ixvotix.AudioLab.VSTHostLanguage _Value );

		/// <summary>
		/// The same enum rule holds for VSTPanLawType: reordering or renumbering members on either
		/// side silently changes which value is sent or read.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern Ixvotix.AudioLab.VSTPanLawType ALVSTHost_o_TALVSTHost_o_GetProperty_o_PanLawType( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_PanLawType( System.IntPtr _Instance, Ixvotix.AudioLab.VSTPanLawType _Value );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern int ALVSTHost_o_TALVSTHost_o_GetProperty_o_ParameterQuantization( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_ParameterQuantization( System.IntPtr _Instance, int _Value );

		/// <summary>
		/// HostTempo is declared as float, so it has single precision both ways; for example 120.1
		/// is held as about 120.09999847.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern float ALVSTHost_o_TALVSTHost_o_GetProperty_o_HostTempo( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_HostTempo( System.IntPtr _Instance, float _Value );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern int ALVSTHost_o_TALVSTHost_o_GetProperty_o_NumberAutomatable( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_NumberAutomatable( System.IntPtr _Instance, int _Value );

		/// <summary>
		/// With no MarshalAs attribute, bool uses the default four-byte Win32 BOOL. Any nonzero
		/// native result reads as true, and true is sent as 1.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern bool ALVSTHost_o_TALVSTHost_o_GetProperty_o_AutoIdle( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_AutoIdle( System.IntPtr _Instance, bool _Value );

		/// <summary>
		/// PlugInDir follows the same pattern as FileName: a pointer comes out, and an LPWStr
		/// string goes in.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_PlugInDir( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_PlugInDir( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern bool ALVSTHost_o_TALVSTHost_o_GetProperty_o_Bypass( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_Bypass( System.IntPtr _Instance, bool _Value );

		/// <summary>
		/// Entry point names, including HostSuports, must match the native exports character for
		/// character. A mismatch throws EntryPointNotFoundException on the first call, not when the
		/// class loads.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern int ALVSTHost_o_TALVSTHost_o_GetProperty_o_HostSuports( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_SetProperty_o_HostSuports( System.IntPtr _Instance, int _Value );

		/// <summary>
		/// From UniqueID through VendorName, only getters are declared, so these properties are
		/// read-only from managed code.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_UniqueID( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern int ALVSTHost_o_TALVSTHost_o_GetProperty_o_TailSize( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern int ALVSTHost_o_TALVSTHost_o_GetProperty_o_PlugInSuports( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern Ixvotix.AudioLab.VSTCategory ALVSTHost_o_TALVSTHost_o_GetProperty_o_Category( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern int ALVSTHost_o_TALVSTHost_o_GetProperty_o_VendorVersion( System.IntPtr _Instance );

		/// <summary>
		/// VuValue is read from the native object on every call with nothing cached, so two reads
		/// in a row can return different values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern float ALVSTHost_o_TALVSTHost_o_GetProperty_o_VuValue( System.IntPtr _Instance );

		/// <summary>
		/// EffectName, ProductName and VendorName come back as pointers, not strings, so conversion
		/// of the text is left to the caller.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_EffectName( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_ProductName( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern int ALVSTHost_o_TALVSTHost_o_GetProperty_o_Version( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern int ALVSTHost_o_TALVSTHost_o_GetProperty_o_VstVersion( System.IntPtr _Instance );

		/// <summary>
		/// Opened uses the same four-byte BOOL marshaling as the other bool getters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern bool ALVSTHost_o_TALVSTHost_o_GetProperty_o_Opened( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_GetProperty_o_VendorName( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_Method_o_Close( System.IntPtr _Instance );

		/// <summary>
		/// Open's bool result crosses through the default BOOL marshaling, so any nonzero native
		/// value reads as true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern bool ALVSTHost_o_TALVSTHost_o_Method_o_Open( System.IntPtr _Instance );

		/// <summary>
		/// The preset and bank methods take the file name as an LPWStr and return void, so no
		/// result comes back through a return value. The last-error code saved by SetLastError is
		/// the only status visible here.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_Method_o_SavePreset_o_String( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string AFileName );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_Method_o_LoadPreset_o_String( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string AFileName );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_Method_o_SaveBank_o_String( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string AFileName );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_Method_o_LoadBank_o_String( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string AFileName );

		/// <summary>
		/// Idle takes only the handle and has no timing logic here, so how often it is called is
		/// decided outside this class.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVSTHost_o_TALVSTHost_o_Method_o_Idle( System.IntPtr _Instance );
//~~System.Runtime.InteropServices.DllImport

	// Class Creator
		public VSTHost()
		{
		}

	/// <summary>
	/// Binds the host's error event. The base type supplies CallbackDelegateType, and this subclass
	/// only names the native set and clear exports for this one event. The same shape repeats for
	/// each event below, differing only in the export names and in which base, and so which
	/// delegate signature, is used.
	/// </summary>
	internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
	{
		// externals
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnError( System.IntPtr _Instance, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		/// <summary>
		/// This clear export takes only the handle, so it removes whatever callback is set for this
		/// event on that native object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern void ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnError( System.IntPtr _Instance );
		//~~System.Runtime.InteropServices.DllImport

			public __t_VCL_OnError( object aOwner) : base( aOwner )
			{
			}

			/// <summary>
			/// Passes the handle, the delegate and the instance pointer straight through. The
			/// marshaler turns the delegate into a native function pointer, and the managed
			/// delegate must stay reachable for as long as native code may call it; otherwise the
			/// callback can run against a collected delegate.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				// aInstance is handed to native code unchanged alongside the callback.
				ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Uses the same handle as RegisterDelegate, so it must be given the handle the
			/// callback was registered on.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnError( aVCLHandle );
			}
		}
	/// <summary>
	/// Derives from the notify-event base, so its callback has the notify-event delegate signature
	/// rather than the error-event one. The base and the native export must agree on that
	/// signature.
	/// </summary>
	internal class __t_VCL_OnIONumberChanged : Vcl._TNotifyEvent_EventHandler_
	{
		// externals
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnIONumberChanged( System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern void ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnIONumberChanged( System.IntPtr _Instance );
		//~~System.Runtime.InteropServices.DllImport

			public __t_VCL_OnIONumberChanged( object aOwner) : base( aOwner )
			{
			}

			/// <summary>
			/// Same pass-through as the error handler: the delegate is converted to a function
			/// pointer and must be kept alive while registered.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnIONumberChanged( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnIONumberChanged( aVCLHandle );
			}
		}
	/// <summary>
	/// Binds the loaded event through the same notify-event base and delegate type.
	/// </summary>
	internal class __t_VCL_OnLoaded : Vcl._TNotifyEvent_EventHandler_
	{
		// externals
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnLoaded( System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern void ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnLoaded( System.IntPtr _Instance );
		//~~System.Runtime.InteropServices.DllImport

			public __t_VCL_OnLoaded( object aOwner) : base( aOwner )
			{
			}

			/// <summary>
			/// Forwards handle, delegate and instance pointer unchanged to the native set export
			/// for the loaded event.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnLoaded( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnLoaded( aVCLHandle );
			}
		}
	/// <summary>
	/// Binds the need-idle event, again with the notify-event delegate signature.
	/// </summary>
	internal class __t_VCL_OnNeedIdle : Vcl._TNotifyEvent_EventHandler_
	{
		// externals
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnNeedIdle( System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern void ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnNeedIdle( System.IntPtr _Instance );
		//~~System.Runtime.InteropServices.DllImport

			public __t_VCL_OnNeedIdle( object aOwner) : base( aOwner )
			{
			}

			/// <summary>
			/// Registers the need-idle callback on the given native handle. The delegate must stay
			/// reachable as long as it is registered.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnNeedIdle( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnNeedIdle( aVCLHandle );
			}
		}
	/// <summary>
	/// Binds the display-update event through the notify-event base.
	/// </summary>
	internal class __t_VCL_OnUpdateDisplay : Vcl._TNotifyEvent_EventHandler_
	{
		// externals
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnUpdateDisplay( System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern void ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnUpdateDisplay( System.IntPtr _Instance );
		//~~System.Runtime.InteropServices.DllImport

			public __t_VCL_OnUpdateDisplay( object aOwner) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnUpdateDisplay( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clears only the display-update callback; the other events on the same handle keep
			/// theirs.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnUpdateDisplay( aVCLHandle );
			}
		}
	/// <summary>
	/// The begin-edit and end-edit handlers use _TALVSTHostEditEvent_EventHandler_. It is
	/// referenced without a namespace, unlike the other bases, so it resolves through the enclosing
	/// namespaces, and so does its CallbackDelegateType.
	/// </summary>
	internal class __t_VCL_OnBeginEdit : _TALVSTHostEditEvent_EventHandler_
	{
		// externals
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnBeginEdit( System.IntPtr _Instance, _TALVSTHostEditEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern void ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnBeginEdit( System.IntPtr _Instance );
		//~~System.Runtime.InteropServices.DllImport

			public __t_VCL_OnBeginEdit( object aOwner) : base( aOwner )
			{
			}

			/// <summary>
			/// Registers the begin-edit callback with the edit-event delegate signature, passing
			/// handle and instance pointer through unchanged.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TALVSTHostEditEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnBeginEdit( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnBeginEdit( aVCLHandle );
			}
		}
	/// <summary>
	/// End edit shares the edit-event base with begin edit, so both callbacks have the same
	/// signature but are set and cleared independently.
	/// </summary>
	internal class __t_VCL_OnEndEdit : _TALVSTHostEditEvent_EventHandler_
	{
		// externals
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern System.IntPtr ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnEndEdit( System.IntPtr _Instance, _TALVSTHostEditEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		static extern void ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnEndEdit( System.IntPtr _Instance );
		//~~System.Runtime.InteropServices.DllImport

			public __t_VCL_OnEndEdit( object aOwner) : base( aOwner )
			{
			}

			/// <summary>
			/// Forwards to the native set export for end edit; the delegate must outlive its
			/// registration.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TALVSTHostEditEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ALVSTHost_o_TALVSTHost_o_SetProperty_o_OnEndEdit( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				// Removes only the end-edit callback from the given native handle.
				ALVSTHost_o_TALVSTHost_o_ClearProperty_o_OnEndEdit( aVCLHandle );
			}
		}
	}
}
