///------ CUSTOM HINT ###000### ------///
using System;
using System.Collections.Generic;
using System.Linq;

using Vcl;
using Ixvotix;
using Ixvotix.AudioLab.LocalImports;

///------ SELF HANDLING ------///
namespace Ixvotix.AudioLab
{
	// Managed wrapper around one native TALDSAudioIn object, reached through Get_Own_Handle.
	// Enabled and Opened are kept in temporary storage while no handle exists, or while the
	// storage object is present, and are otherwise passed straight to native code. Sub-object
	// properties are held in managed wrapper fields that are rebuilt whenever the handle changes.
	[ System.ComponentModel.Description( "Captures audio from an audio input device using DirectShow." ) ]

	///------ EXCLUDED PROPERTY AudioSourceDevices ------///

	///------ EXCLUDED PROPERTY CaptureDevice ------///

	///------ EXCLUDED PROPERTY AudioFormats ------///

	///------ EXCLUDED PROPERTY StreamLength ------///

	///------ EXCLUDED PROPERTY LengthPrecise ------///

	///------ EXCLUDED PROPERTY StreamTime ------///

	///------ EXCLUDED PROPERTY StreamTimePrecise ------///

	///------ EXCLUDED METHOD GetAudioSources ------///

	///------ EXCLUDED METHOD GetAudioFormats ------///

	///------ EXCLUDED LINUX METHOD Position ------///

	///------ EXCLUDED LINUX METHOD GetMatchingAudioFormat ------///

	///------ EXCLUDED LINUX METHOD GetAudioCapture ------///

	///------ EXCLUDED LINUX METHOD LogAudioFormats ------///

	///------ EXCLUDED PROPERTY CaptureRenderPins ------///

	///------ EXCLUDED PROPERTY EndOfStream ------///

	///------ EXCLUDED PROPERTY LogFile ------///

	///------ EXCLUDED PROPERTY LogToFile ------///

	///------ EXCLUDED PROPERTY Log ------///

	///------ EXCLUDED PROPERTY LogDebug ------///

	///------ EXCLUDED PROPERTY LogEvents ------///

	///------ EXCLUDED PROPERTY LogVerbose ------///

	///------ EXCLUDED PROPERTY OnLog ------///

	///------ EXCLUDED PROPERTY VideoFormats ------///

    ///------ EXCLUDED EVENT OnBeginStreaming ------///

    ///------ EXCLUDED EVENT OnEndStreaming ------///

    ///------ EXCLUDED EVENT OnGraphRunningChanged ------///

    ///------ EXCLUDED EVENT OnGraphRunningFinished ------///

    ///------ EXCLUDED EVENT OnLog ------///

    ///------ EXCLUDED METHOD BandwithProtection_Submit ------///

	///------ EXCLUDED PROPERTY BandwithProtection ------///

	///------ CUSTOM ATTRIBUTES ###17b10337b478937239416384940724dd### ------///
	[ System.ComponentModel.ToolboxItem( true ) ]
	[ System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter )) ]
	[ System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.AudioLabEssential.DSAudioIn.bmp" )]
	[ System.ComponentModel.Designer( "Ixvotix.Design.AudioLabEssential.LocalComponentDesigner, Ixvotix.AudioLabEssential.Design" )]

	///------ EXTERNAL HELPERS CODE ###5ba9f55e3607b801f3cb9966eac7db15### ------///

	///------ CUSTOM ATTRIBUTES ###34034525199909f427904b8f12f16084### ------///

	///------ CUSTOM ATTRIBUTES ###2510f338045495e566652caccb7d15f9### ------///

	///------ CUSTOM ATTRIBUTES ###5fb339b1b4970a1abd9055eda84dd5fd### ------///
	///------ CLASS INHERITHANCE ------///
	public class DSAudioIn : Vcl.VclComponent
	{
		///------ INTERNAL STORAGE DEFINITIONS ------///
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Holds an Enabled value set while storage is active, and VCL_PopulateFromStorage
			/// writes it to the native object once a handle exists.
			/// </summary>
			public Vcl.VclTmpStorage<bool> Enabled	= new	Vcl.VclTmpStorage<bool>();
			/// <summary>
			/// Holds an Opened value set while storage is active, and __VCL_Getter_Opened reads it
			/// back before it asks native code.
			/// </summary>
			public Vcl.VclTmpStorage<bool> Opened	= new	Vcl.VclTmpStorage<bool>();
		}

		/// <summary>
		/// Runs once per type before first use, and maps the native class name to this managed type
		/// name in the global map.
		/// </summary>
		static DSAudioIn()
		{
			Vcl.TGlobalMap.RegisterVclName("TALDSAudioIn","Ixvotix.AudioLab.DSAudioIn");
		}

		/// <summary>
		/// The body is empty, but calling it makes the runtime run the static constructor above, so
		/// the name mapping is in place.
		/// </summary>
		public static void ____ForceInit____()
		{

		}

		///------ INTERNAL STORAGE CHECK ------///
		public override bool Get_Has_Storage()
		{
			// True while property writes are being held in managed storage instead of going to the
			// native object.
			return (	__VCL_TMP_Storage__ != null );
		}

		///------ CONVERT TEMPORARY TO NATIVE ON HANDLE CREATION -----////
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Builds the storage only once. If it already exists, any pending values in it are
			// kept as they are.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				// With a live handle, the current native Enabled value is copied so it survives
				// the loss of the handle. Because storage is still null at this point, the Enabled
				// getter reads from native code.
				if( Get_Own_Handle() != IntPtr.Zero )
					TempStorage.Enabled.Set( Enabled );

                // The storage is assigned only after it is filled. Assigning it first would make
                // the Enabled read above return the storage's own empty state instead of the
                // native value.
                __VCL_TMP_Storage__ = TempStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		///------ CONVERT NATIVE TO TEMPORARY ON HANDLE DESTRUCTION -----////
		public override void VCL_PopulateFromStorage()
		{
			// The handle is read once and used for both sub-object rebuilds below.
			IntPtr AHandle = Get_Own_Handle();
			if( AHandle != IntPtr.Zero )
			{
				{
					// The old wrapper is captured before the field is replaced, so it can be
					// detached and disposed after the new wrapper, built over the fresh native
					// pointer, has been given it as a source.
					System.IDisposable OldValue = __m_VCL_AudioModes;
					Remove_VCL_Child( __m_VCL_AudioModes );
					__m_VCL_AudioModes = new DSAudioModes( this, LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioModes( AHandle ), __m_VCL_AudioModes );
					Vcl.VclProperty.DisposeElement( ref OldValue );
				}

				{
					// Same rebuild as for AudioModes: the new wrapper is built from the fresh
					// native pointer and the old one, and the old one is disposed only afterwards.
					System.IDisposable OldValue = __m_VCL_CrossbarDialogs;
					Remove_VCL_Child( __m_VCL_CrossbarDialogs );
					__m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_CrossbarDialogs( AHandle ), __m_VCL_CrossbarDialogs );
					Vcl.VclProperty.DisposeElement( ref OldValue );
				}

				// Storage is cleared before the saved Enabled is replayed, so the setter sees null
				// storage and writes to native code. For example, Enabled=false set with no handle
				// ends up here as a native set of false.
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( TempStorage.Enabled.IsAssigned() )
						Enabled = TempStorage.Enabled.Get();
				}
			}

			// The base runs after this class has moved its own values to the native object.
			base.VCL_PopulateFromStorage();
		}

		///------ PROPERTY DECLARATIONS -------///
		[ System.ComponentModel.Description( "The Audio Output Pin of the player." ) ]
		[ System.ComponentModel.Browsable( true ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		[ System.ComponentModel.Category( "OpenWire" ) ]

		///------ INTERNAL PROPERTY ------///
		virtual public OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}

			set
			{
				// The new pin is built from the given one and registered before the old pin is
				// disposed, so a registered pin is in place when the old one goes.
				OpenWire.Proxy.SourcePin OldValue = OutputPin; ///* DEFVALUEPROPERTY8_3
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				OldValue.Dispose();
			}
		}

		[ System.ComponentModel.Description( "Desired audio capture format." ) ]
		[ System.ComponentModel.Browsable( true ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]

		///------ USED TYPE CONVERTER ###163ce4629e0fd0f28d239f747d876395###
		[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof( System.Drawing.Design.UITypeEditor )) ]

		///------ INTERNAL PROPERTY ------///
		virtual public AudioFormat AudioFormat
		{
			get
			{
				return __m_VCL_AudioFormat;
			}

			set
			{
				// The old wrapper is removed from the child list and disposed only after the
				// replacement is built from value, and then value itself is disposed. A caller
				// must not use the object it assigned after this call.
				System.IDisposable OldValue = __m_VCL_AudioFormat; ///* DEFVALUEPROPERTY8_3
				Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		[ System.ComponentModel.Description( "Desired audio input device(s)." ) ]
		[ System.ComponentModel.Browsable( true ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]

		///------ USED TYPE CONVERTER ###f886ecaebc71c5fe4a9e806e2f696ebb###
		[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof( System.Drawing.Design.UITypeEditor )) ]

		///------ INTERNAL PROPERTY ------///
		virtual public DSAudioCaptureDevice AudioCaptureDevice
		{
			get
			{
				return __m_VCL_AudioCaptureDevice;
			}

			set
			{
				// Same replace-then-dispose order as AudioFormat, and the assigned object is
				// disposed here as well.
				System.IDisposable OldValue = __m_VCL_AudioCaptureDevice; ///* DEFVALUEPROPERTY8_3
				Remove_VCL_Child( __m_VCL_AudioCaptureDevice );
				__m_VCL_AudioCaptureDevice = new DSAudioCaptureDevice( this, "AudioCaptureDevice", value );
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		[ System.ComponentModel.Description( "List of audio capture sources." ) ]
		[ System.ComponentModel.Browsable( true ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]

		///------ USED TYPE CONVERTER ###f886ecaebc71c5fe4a9e806e2f696ebb###
		[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof( System.Drawing.Design.UITypeEditor )) ]

		///------ INTERNAL PROPERTY ------///
		virtual public DSSwitches AudioSources
		{
			get
			{
				return __m_VCL_AudioSources;
			}

			set
			{
				// Same replace-then-dispose order, and the DSSwitches object passed in is
				// disposed.
				System.IDisposable OldValue = __m_VCL_AudioSources; ///* DEFVALUEPROPERTY8_3
				Remove_VCL_Child( __m_VCL_AudioSources );
				__m_VCL_AudioSources = new DSSwitches( this, "AudioSources", value );
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		[ System.ComponentModel.Description( "The DirectShow Graph." ) ]
		[ System.ComponentModel.Browsable( true ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]

		///------ USED TYPE CONVERTER ###f886ecaebc71c5fe4a9e806e2f696ebb###
		[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof( System.Drawing.Design.UITypeEditor )) ]

		///------ INTERNAL PROPERTY ------///
		virtual public DSGraph Graph
		{
			get
			{
				return __m_VCL_Graph;
			}

			set
			{
				// Same replace-then-dispose order, and the DSGraph object passed in is disposed.
				System.IDisposable OldValue = __m_VCL_Graph; ///* DEFVALUEPROPERTY8_3
				Remove_VCL_Child( __m_VCL_Graph );
				__m_VCL_Graph = new DSGraph( this, "Graph", value );
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		[ System.ComponentModel.Description( "List of available audio modes." ) ]
		[ System.ComponentModel.Browsable( false ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]

		///------ INTERNAL PROPERTY ------///
		virtual public DSAudioModes AudioModes
		{
			get
			{
				// Read-only, and the wrapper it returns is replaced whenever the handle is
				// populated or defaults are reset. Holding on to an old reference can leave a
				// caller with a disposed wrapper.
				return __m_VCL_AudioModes;
			}
		}

		[ System.ComponentModel.Description( "List of Crossbar dialogs." ) ]
		[ System.ComponentModel.Browsable( false ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]

		///------ INTERNAL PROPERTY ------///
		virtual public DSCrossbarDialogs CrossbarDialogs
		{
			get
			{
				// Read-only, and replaced at the same points as AudioModes.
				return __m_VCL_CrossbarDialogs;
			}
		}

		/// <summary>
		/// The designer default of true matches the fallback passed to the getter below.
		/// </summary>
		[ System.ComponentModel.DefaultValue( true ) ]
		[ System.ComponentModel.Description( "Enables/Disables the capture." ) ]
		[ System.ComponentModel.Browsable( true ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]

		///------ USED TYPE CONVERTER ###f886ecaebc71c5fe4a9e806e2f696ebb###
		[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof( System.Drawing.Design.UITypeEditor )) ]
		virtual public bool Enabled
		{
			get
			{
				// Returns true when neither storage nor a native handle supplies a value.
				return __VCL_Getter_Enabled( true );
			}

			set
			{
				// With no handle and no storage, storage is created so the value is kept until a
				// handle appears.
				if( ( Get_Own_Handle() == IntPtr.Zero ) &&
					( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				// While storage exists, writes go there only, even if a handle is present.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}
                // Reached only with no storage, which means the handle is non-zero.
                LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		} ///* GETTER_SETTER_SINGEL_NORMAL8

		/// <summary>
		/// Storage is checked first, then the native object, then the default. For example, with no
		/// handle and nothing set, the result is true. After setting false before handle creation,
		/// the result is false from storage.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Enabled.IsAssigned() )
					return __VCL_TMP_Storage__.Enabled.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_Enabled( Get_Own_Handle() );
			return _default_value_;
		}

		[ System.ComponentModel.Description( "Returns information about the running audio format during the capture." ) ]
		[ System.ComponentModel.Browsable( false ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		virtual public WaveFormatExtensible RunningAudioFormat
		{
			get
			{
				// Read fresh from native code on every access, with no storage and no cache.
				return __VCL_Getter_RunningAudioFormat();
			}
		} ///* GETTER_SETTER_SINGEL_NORMAL8

		protected WaveFormatExtensible __VCL_Getter_RunningAudioFormat()
		{
			WaveFormatExtensible Result;
            // The native side fills the struct through the out parameter instead of returning it.
            LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_RunningAudioFormat( Get_Own_Handle(), out Result );
			return Result;
		}

		[ System.ComponentModel.Description( "Returns True if the device is opened." ) ]
		[ System.ComponentModel.Browsable( false ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		virtual public bool Opened
		{
			get
			{
				// Falls back to false when there is neither storage nor a handle.
				return __VCL_Getter_Opened( false );
			}

			set
			{
				// Uses the same storage-or-native routing as the Enabled setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) &&
					( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					// The value stays in storage.
					__VCL_TMP_Storage__.Opened.Set( value );
					return;
				}
                // Native write, made only when there is no storage.
                LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_Opened( Get_Own_Handle(), value );
			}
		} ///* GETTER_SETTER_SINGEL_NORMAL8

		/// <summary>
		/// Same lookup order as __VCL_Getter_Enabled, with the caller's default last.
		/// </summary>
		protected bool __VCL_Getter_Opened( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Opened.IsAssigned() )
					return __VCL_TMP_Storage__.Opened.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_Opened( Get_Own_Handle() );
			return _default_value_;
		}

		[ System.ComponentModel.Description( "Set of available audio dialogs." ) ]
		[ System.ComponentModel.Browsable( false ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		virtual public DSCaptureDialogs AvailableAudioDialogs
		{
			get
			{
				return __VCL_Getter_AvailableAudioDialogs();
			}
		} ///* GETTER_SETTER_SINGEL_NORMAL8

		protected DSCaptureDialogs __VCL_Getter_AvailableAudioDialogs()
		{
			// The native int is turned into a set object on every call.
			DSCaptureDialogs Result = new DSCaptureDialogs( LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AvailableAudioDialogs( Get_Own_Handle() ));

			return Result;
		}

		///------ INTERNAL METHOD ------///
		public bool Open()
		{
            // Goes straight to native code with the current handle and bypasses temporary storage.
            // The native result is returned unchanged.
            return LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Open( Get_Own_Handle());
		}

		///------ INTERNAL METHOD ------///
		public void Close()
		{
            // Native close with the current handle.
            LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Close( Get_Own_Handle());

		}

		///------ INTERNAL METHOD ------///
		public void Start()
		{
            // Start and Stop are forwarded without any state kept on the managed side.
            LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Start( Get_Own_Handle());

		}

		///------ INTERNAL METHOD ------///
		public void Stop()
		{
            // Native stop with the current handle.
            LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Stop( Get_Own_Handle());

		}

		///------ INTERNAL METHOD ------///
		public bool ShowAudioDialog( DSCaptureDialog DialogType )
		{
            // The dialog kind is passed by value, and the native result is returned.
            return LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_Method_o_ShowAudioDialog_o_TALDSCaptureDialog( Get_Own_Handle(), DialogType );
		}

		///------ PIN COLLECTION ------///
		public override void _VCL_RegisterPins()
		{
			// Registers this class's pin before the base registers its own.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();

		}

		///------ PIN COLLECTION ------///
		public override void _VCL_UnRegisterPins()
		{
			// Mirrors the registration order: this class's pin is marked deleted before the
			// base's.
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();

		}

		///------ INTERNAL DESTROY ------///
		public override void VCL_DestroyIntStorage()
		{
			// Dropping storage discards any pending Enabled or Opened values, and then each
			// sub-object clears its own storage.
			__VCL_TMP_Storage__ = null;
				__m_VCL_AudioFormat.VCL_DestroyIntStorage();
				__m_VCL_AudioCaptureDevice.VCL_DestroyIntStorage();
				__m_VCL_AudioSources.VCL_DestroyIntStorage();
				__m_VCL_Graph.VCL_DestroyIntStorage();
				__m_VCL_AudioModes.VCL_DestroyIntStorage();
				__m_VCL_CrossbarDialogs.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		///------ INTERNAL VIRTUAL ADD TO FORM ------///
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skipped while a constructor has m_InUpdate raised, so setup does not run twice.
			if( m_InUpdate != 0 )
				return;

			// Resets the native object and every wrapper field.
			_VCL_InitializeDefaults( false,false );
			// Only outside a batch add is the managed storage dropped at once.
			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}

		///------ CONSTRUCTOR 8 ------///
		public	DSAudioIn() : base( null, null, true ) 
		{
			// Parameterless construction passes true for from_default to the base and sets up at
			// once.
			_VCL_InitializeDefaults( false,false );

		}

		///------ CONSTRUCTOR 4 ------///
		public DSAudioIn( System.ComponentModel.IComponent root ) : base( null, root, false ) 
		{
			// Raising m_InUpdate during setup makes the OpenVcl call below receive false for its
			// third argument unless design mode is set.
			m_InUpdate ++;
			_VCL_InitializeDefaults( ( root != null ),false );
			m_InUpdate --;

		}

		///------ CONSTRUCTOR 2 ------///
		public DSAudioIn( System.ComponentModel.IContainer container ) : base( container, null, false ) 
		{
			// Same bracketing as the root constructor, keyed on whether a container was given.
			m_InUpdate ++;
			_VCL_InitializeDefaults( ( container != null ),false );
			m_InUpdate --;

		}

		///------ CONSTRUCTOR 9 ------///
		public	DSAudioIn( bool	FormInitSection ) : base( null, null, false ) 
		{
			// Passes the caller's FormInitSection straight through.
			_VCL_InitializeDefaults( FormInitSection,false );

		}

		///------ CONSTRUCTOR 6 ------///
		public DSAudioIn( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) 
		{
			// Brackets setup with m_InLayerUpdate, not m_InUpdate, so OpenVcl's third argument
			// depends only on design mode and m_InUpdate.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( ( root != null ),false );
			m_InLayerUpdate --;

		}

		///------ CONSTRUCTOR 7 ------///
		protected DSAudioIn( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
		{
		}

		///------ INTERNAL LOAD LIBRARY ------///
		static private IntPtr _LoadVCLLibrary_()
		{
			// Returns the package handle, which _VCL_InitializeDefaults ignores.
			return Ixvotix.AudioLabEssential.Package.Get_Package();
		}

		///------ INITIALIZATION ------///
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Called to make sure the native package is loaded before OpenVcl asks for the class.
			_LoadVCLLibrary_();
			// Here Opened is the parameter, not the property. The only caller in this class passes
			// false, so OpenVcl always runs from here.
			if( ! Opened )
				OpenVcl( "TALDSAudioIn", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 )), false );

			// The base runs after OpenVcl, so the wrappers below can see a handle if one was
			// created.
			base._VCL_InitializeDefaults( FormInitSection, true );
			{
				// Each editable sub-object gets a fresh default wrapper, and the old one is
				// detached and disposed after the replacement exists.
				System.IDisposable OldValue = __m_VCL_AudioFormat;
				Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}

			{
				System.IDisposable OldValue = __m_VCL_AudioCaptureDevice;
				Remove_VCL_Child( __m_VCL_AudioCaptureDevice );
				__m_VCL_AudioCaptureDevice = new DSAudioCaptureDevice( this, "AudioCaptureDevice" );
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}

			{
				System.IDisposable OldValue = __m_VCL_AudioSources;
				Remove_VCL_Child( __m_VCL_AudioSources );
				__m_VCL_AudioSources = new DSSwitches( this, "AudioSources" );
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}

			{
				System.IDisposable OldValue = __m_VCL_Graph;
				Remove_VCL_Child( __m_VCL_Graph );
				__m_VCL_Graph = new DSGraph( this, "Graph" );
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}

			// The old pin is disposed before the new one is created and registered.
			Vcl.VclProperty.DisposeElement( ref	 __m_VCL_OutputPin );
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}

			{
				System.IDisposable OldValue = __m_VCL_AudioModes;
				Remove_VCL_Child( __m_VCL_AudioModes );
				// With a handle, the wrapper is bound to the native sub-object. Without one, it
				// gets IntPtr.Zero until VCL_PopulateFromStorage rebuilds it.
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_AudioModes = new DSAudioModes( this, LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioModes( Get_Own_Handle() ));
				else
					__m_VCL_AudioModes = new DSAudioModes( this, IntPtr.Zero );
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}

			{
				System.IDisposable OldValue = __m_VCL_CrossbarDialogs;
				Remove_VCL_Child( __m_VCL_CrossbarDialogs );
				// Same handle check as AudioModes.
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, LocalImports.DSAudioIn.ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_CrossbarDialogs( Get_Own_Handle() ));
				else
					__m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, IntPtr.Zero );
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}

		}

		///------ VOLATILE HANDLE ------///
		~DSAudioIn()
		{
			// The finalizer passes false so the disposing path knows it is not running from an
			// explicit Dispose.
			Dispose( false );
		}

		///------ INTERNAL DESTROY ------///
		protected override void __INT_Disposed( bool disposing )
		{
			// The pin is removed from the pin system before its object is disposed a few lines
			// down.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioCaptureDevice );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioSources );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Graph );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioModes );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_CrossbarDialogs );
			// The base is disposed last, after every wrapper this class owns.
			base.__INT_Disposed( disposing );
		}

		///------ PROPERTY STORAGES ------///
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		/// <summary>
		/// Null means property writes go straight to the native object.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		AudioFormat __m_VCL_AudioFormat;
		DSAudioCaptureDevice __m_VCL_AudioCaptureDevice;
		DSSwitches __m_VCL_AudioSources;
		DSGraph __m_VCL_Graph;
		DSAudioModes __m_VCL_AudioModes;
		DSCrossbarDialogs __m_VCL_CrossbarDialogs;
	}
} // Ixvotix
