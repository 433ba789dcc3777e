/*
 * Wraps the native audio input component. Device and AudioFormat are child wrapper objects, and
 * OutputPin is an OpenWire source pin. Enabled and PumpPriority are held in a private storage
 * object while no native handle exists and go to the native instance otherwise.
 * _VCL_InitializeDefaults runs from every constructor except the protected one and again from
 * MakeVCLInstance; it loads the package, opens the native instance, and rebuilds the event
 * dispatchers, children and pin. Error and Warning handlers are combined locally and handed to
 * per-event dispatchers, which are re-checked when storage is flushed and released on disposal.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;


using Vcl;

using OpenWire.Proxy;

using Ixvotix.BasicLab;

namespace Ixvotix.AudioLab
{
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[Designer( "Ixvotix.Design.AudioLabEssential.LocalComponentDesigner, Ixvotix.AudioLabEssential.Design" )]
	[ToolboxItem( true )]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLabEssential.AudioIn.bmp")]
	[Description("Captures audio from an audio input device.")] 
	public class AudioIn : VclComponent
	{
		private SourcePin __m_VCL_OutputPin;

		/// <summary>
		/// Value holds the whole combined invocation list, and Dispatch is the object that carries
		/// it to the native side.
		/// </summary>
		private VclEventStorage<ErrorEvent, Ixvotix.AudioLab.LocalImports.AudioIn.__t_VCL_OnError> __m_VCL_OnError;
		[Description("Occurs on audio in device error.")]  
		 public event ErrorEvent Error
		{
			add
			{
				// The full combined delegate is handed over with the current handle after every
				// add, not just the newly added handler.
				__m_VCL_OnError.Value = (ErrorEvent)Delegate.Combine(__m_VCL_OnError.Value, value);
				__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value);
			}
			remove
			{
				__m_VCL_OnError.Value = (ErrorEvent)Delegate.Remove(__m_VCL_OnError.Value, value);
				// Once the last handler is removed, Delegate.Remove yields null, and that null is
				// what the dispatcher receives.
				__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value);
			}
		}

		private VclEventStorage<WarningEvent, Ixvotix.AudioLab.LocalImports.AudioIn.__t_VCL_OnWarning> __m_VCL_OnWarning;
		[Description("Occurs on audio in device warning.")]  
		 public event WarningEvent Warning
		{
			add
			{
				__m_VCL_OnWarning.Value = (WarningEvent)Delegate.Combine(__m_VCL_OnWarning.Value, value);
				__m_VCL_OnWarning.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnWarning.Value);
			}
			remove
			{
				__m_VCL_OnWarning.Value = (WarningEvent)Delegate.Remove(__m_VCL_OnWarning.Value, value);
				__m_VCL_OnWarning.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnWarning.Value);
			}
		}

		/// <summary>
		/// Null when Enabled and PumpPriority go straight to the native instance.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		private AudioCaptureDevice __m_VCL_Device;
		private AudioFormat __m_VCL_AudioFormat;

		static AudioIn()
		{
			TGlobalMap.RegisterVclName( "TALAudioIn", "Ixvotix.AudioLab.AudioIn" );
		}

		public static void ____ForceInit____()
		{
		}

		public override Boolean Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ StorageVar = new __T_VCL_TMP_STORAGE__();

				// Current native values are copied in only when a handle exists; the getters still
				// read native here because storage is assigned afterwards.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					StorageVar.Enabled.Set( Enabled );
					StorageVar.PumpPriority.Set( PumpPriority );
				}

				__VCL_TMP_Storage__ = StorageVar;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr HandleVar = Get_Own_Handle();
			if( HandleVar != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ StorageVar = __VCL_TMP_Storage__;
					// Cleared before the assignments so the setters take their native branch
					// rather than writing back into storage.
					__VCL_TMP_Storage__ = null;

					if( StorageVar.Enabled.IsAssigned() )
					{
						Enabled = StorageVar.Enabled.Get();
					}

					if( StorageVar.PumpPriority.IsAssigned() )
					{
						PumpPriority = StorageVar.PumpPriority.Get();
					}
				}
				// Event hookups are re-checked against the handle on every call that has a handle,
				// even when no stored values were pending.
				__m_VCL_OnError.Dispatch.CheckReff( HandleVar, __m_VCL_OnError.Value);
				__m_VCL_OnWarning.Dispatch.CheckReff( HandleVar, __m_VCL_OnWarning.Value);
			}
			base.VCL_PopulateFromStorage();
		}

		[Description("The Audio Output Pin of the player.")]  
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Visible) ]
		[ Category("OpenWire") ]
		[System.ComponentModel.Browsable(true)]
		public virtual SourcePin OutputPin
		{ 
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				SourcePin OldValueVar = this.OutputPin;
				// The new pin is built from the assigned value and registered; only after that is
				// the previous pin disposed.
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				// Does nothing when no pin was set before.
				VclProperty.DisposeElement( ref OldValueVar );
			}
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Visible) ]
		[Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof ( UITypeEditor ) ) ] 
		[Description("Desired audio input device(s).")] 
		[System.ComponentModel.Browsable(true)]
		public virtual AudioCaptureDevice Device
		{
			get
			{
				return __m_VCL_Device;
			}
			set
			{
				// The old wrapper is detached from the child list before its replacement is built.
				// The assigned value is disposed once the new wrapper has been made from it, so
				// callers must not reuse the object they assigned.
				IDisposable OldVar = __m_VCL_Device;
				Remove_VCL_Child( __m_VCL_Device );
				__m_VCL_Device = new AudioCaptureDevice( this, "Device", value );
				VclProperty.DisposeElement( ref OldVar );
				value.Dispose();
			}
		}
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ] 
		[Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof ( UITypeEditor ) ) ] 
		[Description("Desired audio capture format.")] 
		[System.ComponentModel.Browsable(true)]
		public virtual AudioFormat AudioFormat
		{
			get
			{
				return __m_VCL_AudioFormat;
			}
			set
			{
				// Same replacement order as Device, including disposing the object that was
				// assigned.
				IDisposable OldVar = __m_VCL_AudioFormat;
				Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
				VclProperty.DisposeElement( ref OldVar );
				value.Dispose();
			}
		}
		[DefaultValue( true )]
		[Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof ( UITypeEditor ) ) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description( "Enables/Disables the capture." ) ] 
		[System.ComponentModel.Browsable(true)]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( true );
			}
			set
			{
				// Values set before a handle exists are held in storage; the native setter is used
				// only when storage is null.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
				}

				if( __VCL_TMP_Storage__ == null )
				{
					Ixvotix.AudioLab.LocalImports.AudioIn.ALAudioIn_o_TALAudioIn_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
				}
				else
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
				}
			}
		}

		/// <summary>
		/// Order is stored value, then native, then the default; the Enabled getter passes true,
		/// matching its DefaultValue.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Enabled.IsAssigned() )
				{
					return __VCL_TMP_Storage__.Enabled.Get();
				}
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.AudioIn.ALAudioIn_o_TALAudioIn_o_GetProperty_o_Enabled( Get_Own_Handle() );

			return _default_value_;
		}
		[DefaultValue( 0 )]
		[System.ComponentModel.Browsable(true)]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[ Description( "Specifies the priority of the component as a pump." ) ] 
		[Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof ( System.Drawing.Design.UITypeEditor ) ) ]
		public virtual uint PumpPriority
		{
			get
			{
				return __VCL_Getter_PumpPriority( (uint)0 );
			}
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
				}
				if( __VCL_TMP_Storage__ == null )
				{
					Ixvotix.AudioLab.LocalImports.AudioIn.ALAudioIn_o_TALAudioIn_o_SetProperty_o_PumpPriority( Get_Own_Handle(), value );
				}
				else
				{
					__VCL_TMP_Storage__.PumpPriority.Set( value );
				}
			}
		}

		/// <summary>
		/// Example: with no handle and nothing set, the PumpPriority getter returns the 0 it passes
		/// in.
		/// </summary>
		protected uint __VCL_Getter_PumpPriority( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.PumpPriority.IsAssigned() )
				{
					return __VCL_TMP_Storage__.PumpPriority.Get();
				}
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.AudioIn.ALAudioIn_o_TALAudioIn_o_GetProperty_o_PumpPriority( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Start and Stop bypass storage and act on the native instance through the current handle.
		/// </summary>
		public void Start()
		{
			Ixvotix.AudioLab.LocalImports.AudioIn.ALAudioIn_o_TALAudioIn_o_Method_o_Start(Get_Own_Handle());
		}

		public void Stop()
		{
			Ixvotix.AudioLab.LocalImports.AudioIn.ALAudioIn_o_TALAudioIn_o_Method_o_Stop(Get_Own_Handle());
		}

		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Cascades to the Device and AudioFormat children, which must already exist;
		/// _VCL_InitializeDefaults creates them.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Device.VCL_DestroyIntStorage();
			__m_VCL_AudioFormat.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero. Otherwise the defaults are rebuilt, and held
		/// values are discarded through VCL_DestroyIntStorage unless the call comes from AddRange.
		/// </summary>
		public override void MakeVCLInstance( Boolean FromAddRange )
		{
			 if( m_InUpdate == 0 )
			 {
				 _VCL_InitializeDefaults( false, false );
				 if( !FromAddRange )
				 {
					 VCL_DestroyIntStorage();
				 }
			 }
		}
		public AudioIn() :
			base( null, null, true ) 
		{
			_VCL_InitializeDefaults( false, false );
		}
		/// <summary>
		/// Raising m_InUpdate from 0 to 1 makes OpenVcl's third argument reduce to
		/// m_FromDesignMode; FormInitSection is true when root is non-null.
		/// </summary>
		public AudioIn( IComponent root ) :
			base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( (root != null), false );
			m_InUpdate--;
		}
		public AudioIn( IContainer container ) :
			base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( (container != null), false );
			m_InUpdate--;
		}
		public AudioIn( bool FormInitSection ) : 
			base( null, null, false ) 
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		/// <summary>
		/// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument is true
		/// whenever m_InUpdate is 0.
		/// </summary>
		public AudioIn( IComponent root, bool FormInitSection ) :
			base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( (root != null), false );
			m_InLayerUpdate--;
		}
		/// <summary>
		/// Runs no initialisation, so events, children and pin stay unset until
		/// _VCL_InitializeDefaults is called; VCL_DestroyIntStorage depends on that call.
		/// </summary>
		protected AudioIn( IContainer container, IComponent root, bool from_default ) :
			base( container, root, from_default ) 
		{
		}
		
		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLabEssential.Package.Get_Package();
		}

		/// <summary>
		/// Can run more than once, from the constructors and from MakeVCLInstance, so each child
		/// and the pin are replaced and their predecessors disposed. The package is loaded before
		/// OpenVcl so the native libraries are in place, and the base is called with Opened set to
		/// true.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl( "TALAudioIn", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

			base._VCL_InitializeDefaults( FormInitSection, true );

			__m_VCL_OnError.Dispatch = new Ixvotix.AudioLab.LocalImports.AudioIn.__t_VCL_OnError( this );
			__m_VCL_OnWarning.Dispatch = new Ixvotix.AudioLab.LocalImports.AudioIn.__t_VCL_OnWarning( this );
			IDisposable OldVar = __m_VCL_Device;
			Remove_VCL_Child( __m_VCL_Device );
			__m_VCL_Device = new AudioCaptureDevice( this, "Device" );
			VclProperty.DisposeElement( ref OldVar );
			IDisposable OldVar1 = __m_VCL_AudioFormat;
			Remove_VCL_Child( __m_VCL_AudioFormat );
			__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );
			VclProperty.DisposeElement( ref OldVar1 );
			// The pin is disposed and recreated rather than wrapped around the old one, then
			// registered with OpenWire.
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
			Pin.OWPinRegister( __m_VCL_OutputPin );
		}
		/// <summary>
		/// For each dispatcher, its hookups are cleared for the handle, then it is disposed and
		/// dropped; after a first call both are null, so a repeat call does nothing.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr HandleVar = Get_Own_Handle();

			if( __m_VCL_OnError.Dispatch != null )
			{
				__m_VCL_OnError.Dispatch.ClearReff( HandleVar );
				__m_VCL_OnError.Dispatch.Dispose();
				__m_VCL_OnError.Dispatch = null;
			}
			if( __m_VCL_OnWarning.Dispatch != null )
			{
				__m_VCL_OnWarning.Dispatch.ClearReff( HandleVar );
				__m_VCL_OnWarning.Dispatch.Dispose();
				__m_VCL_OnWarning.Dispatch = null;
			}

		}
		protected override  void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		/// <summary>
		/// The finalizer passes false, so __INT_Disposed skips releasing delegates but still
		/// disposes the pin and children.
		/// </summary>
		~AudioIn()
		{
			 this.Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			Pin.OWPinDispose( __m_VCL_OutputPin );
			VclProperty.DisposeElement( ref __m_VCL_Device );
			VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// IsAssigned on each field separates a value never set from one set to its default, which
		/// the getters need before they fall back.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Boolean> Enabled;
			public VclTmpStorage<uint> PumpPriority;
		}
	}
}
