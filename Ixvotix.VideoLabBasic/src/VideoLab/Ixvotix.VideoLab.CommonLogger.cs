/*
 * Base logger wrapper for a native "TVLCommonLogger" object, giving loggers an enable switch, a
 * target file name, three OpenWire sink pins (video input, file name and audio input), a Threading
 * child, a Progress event and read-only frame and time counters. Enabled and FileName follow the
 * buffer-then-replay scheme: with no native handle, writes go to a private storage object, and
 * VCL_PopulateFromStorage applies them and clears it. The pins are created and registered in
 * _VCL_InitializeDefaults, re-registered or unregistered by _VCL_RegisterPins/_VCL_UnRegisterPins,
 * and disposed in __INT_Disposed. Derived classes chain into these overrides and call the base
 * versions last.
 */
using System;
using Vcl;
using System.ComponentModel;
using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab
{
	using Imports = Vcl.Imports;
	[ToolboxItem(false)]
	[Description( "Base abstract class for non DirectShow video logger components." )]
	public class CommonLogger : Ixvotix.BasicLab.BasicTypedThreadedEnableFilter
	{
		/// <summary>
		/// Pending Enabled and FileName values for this level only.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Boolean> Enabled;
			public VclTmpStorage<String> FileName;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		#region VCL

		#region Pins

		/// <summary>
		/// Each pin is owned by this component under its own name and registered with OpenWire when
		/// created or replaced.
		/// </summary>
		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		OpenWire.Proxy.SinkPin __m_VCL_FileNamePin;
		OpenWire.Proxy.SinkPin __m_VCL_AudioInputPin;
		#endregion Pins

		#region Events

		/// <summary>
		/// Value holds the combined Progress handlers; Dispatch binds them to the native handle.
		/// </summary>
		VclEventStorage<Ixvotix.BasicLab.Int64Notify, LocalImports.CommonLogger.__t_VCL_OnProgress> __m_VCL_OnProgress;
		[Description( "Logger progress notification event." )]
		public event Ixvotix.BasicLab.Int64Notify Progress
		{
			add
			{
				__m_VCL_OnProgress.Value = ( Ixvotix.BasicLab.Int64Notify )System.Delegate.Combine( __m_VCL_OnProgress.Value, value );
				// The full combined delegate is passed to Dispatch; CheckReff in
				// VCL_PopulateFromStorage re-syncs it once a handle exists.
				__m_VCL_OnProgress.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnProgress.Value );
			}

			remove
			{
				__m_VCL_OnProgress.Value = ( Ixvotix.BasicLab.Int64Notify )System.Delegate.Remove( __m_VCL_OnProgress.Value, value );
				__m_VCL_OnProgress.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnProgress.Value );
			}
		}
		#endregion Events

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// An existing buffer is kept untouched; a new one snapshots Enabled and FileName through
		/// their getters only when a handle exists. The buffer is assigned afterwards, so those
		/// getters still read the native values.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Local = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					Local.Enabled.Set( Enabled );
					Local.FileName.Set( FileName );
				}
				__VCL_TMP_Storage__ = Local;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr VCLObject = this.Get_Own_Handle();
			if( VCLObject != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Local = __VCL_TMP_Storage__;
					// Cleared before replay so the Enabled and FileName setters reach the native
					// object instead of the buffer; Enabled is applied before FileName.
					__VCL_TMP_Storage__ = null;
					if( Local.Enabled.IsAssigned() )
						Enabled = Local.Enabled.Get();
					if( Local.FileName.IsAssigned() )
						FileName = Local.FileName.Get();
				}
				// Re-binds Progress handlers to the current handle.
				__m_VCL_OnProgress.Dispatch.CheckReff( VCLObject, __m_VCL_OnProgress.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The null check makes repeated calls from VCL_ReleaseDelegates and __INT_Disposed
		/// harmless.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr VCLObject = this.Get_Own_Handle();

			if( __m_VCL_OnProgress.Dispatch != null )
			{
				__m_VCL_OnProgress.Dispatch.ClearReff( VCLObject );
				__m_VCL_OnProgress.Dispatch.Dispose();
				__m_VCL_OnProgress.Dispatch = null;
			}
		}

		~CommonLogger()
		{
			this.Dispose( false );
		}


		#region Properties Functions

		[Browsable(true)]
		[Category( "OpenWire" )]
		[Description( "The Video Input Pin of the logger." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SinkPin InputPin 
		{
			get { return __m_VCL_InputPin; }
			set
			{
				// The old pin is captured, the field is disposed through DisposeElement, a new pin
				// is built from value under the same name and registered, and then the captured
				// pin is disposed. The passed value itself is not disposed here, unlike the
				// Threading setter.
				OpenWire.Proxy.SinkPin Old = InputPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				Old.Dispose();
			}
		}

		[Browsable(true)]
		[Category( "OpenWire" )]
		[Description("The FileName pin of the component.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SinkPin FileNamePin 
		{
			get { return __m_VCL_FileNamePin; }
			set
			{
				OpenWire.Proxy.SinkPin Old = FileNamePin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_FileNamePin );
				__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FileNamePin );
				Old.Dispose();
			}
		}

		[Browsable(true)]
		[Category( "OpenWire" )]
		[Description( "The Audio Input Pin of the Logger." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SinkPin AudioInputPin 
		{
			get { return __m_VCL_AudioInputPin; }
			set
			{
				OpenWire.Proxy.SinkPin Old = AudioInputPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_AudioInputPin );
				__m_VCL_AudioInputPin = new OpenWire.Proxy.SinkPin( this, "AudioInputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );
				Old.Dispose();
			}
		}

		Ixvotix.BasicLab.Threading __m_VCL_Threading;
		[Description("Specifies the desired threading settings for the logger.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Ixvotix.BasicLab.Threading Threading 
		{
			get { return __m_VCL_Threading; }
			set
			{
				// The caller's Threading instance is disposed after the new owned child is built
				// from it, so the assigned object must not be used afterwards.
				IDisposable Old = __m_VCL_Threading;
				this.Remove_VCL_Child( __m_VCL_Threading );
				__m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading", value );
				Vcl.VclProperty.DisposeElement<IDisposable>( ref Old );
				value.Dispose();
			}
		}

		[DefaultValue(true)]
		[Browsable(true)]
		[Description("Enables/Disables the logger.")]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Boolean Enabled
		{
			get
			{
				// Defaults to true when nothing is buffered and no native object exists.
				return __VCL_Getter_Enabled( true );
			}
			set
			{
				// A buffer is created on demand without a handle. If a buffer exists, the value is
				// buffered even when a handle is present.
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					LocalImports.CommonLogger.VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_Enabled(this.Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Lookup order is buffered value, then native value, then the given default.
		/// </summary>
		protected Boolean __VCL_Getter_Enabled( Boolean _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Enabled.IsAssigned() )
					return __VCL_TMP_Storage__.Enabled.Get();
			}

			if( this.Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.CommonLogger.VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_Enabled(this.Get_Own_Handle());

			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Browsable(true)]
		[Description("Name of the file to be Logged.")]
		public virtual String FileName
		{
			get
			{
				return __VCL_Getter_FileName( "" );
			}
			set
			{
				// Same buffering rule as Enabled; the AVILogger override of FileName routes its
				// writes here.
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.FileName.Set( value );
				else
					LocalImports.CommonLogger.VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_FileName(this.Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// An empty string is returned when nothing is buffered and no handle exists; a native
		/// result is converted to a managed string by Imports.VCL_GetStringFromInstance_Release.
		/// </summary>
		protected String __VCL_Getter_FileName( String _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.FileName.IsAssigned() )
					return __VCL_TMP_Storage__.FileName.Get();
			}

			if( this.Get_Own_Handle() != IntPtr.Zero )
				return Imports.VCL_GetStringFromInstance_Release( LocalImports.CommonLogger.VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_FileName(this.Get_Own_Handle()));

			return _default_value_;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Current video frame recorded.")]
		public virtual Int64 CurrentFrame
		{
			// Read straight from the native object with no buffered fallback, so a zero handle is
			// passed when no native object exists.
			get { return LocalImports.CommonLogger.VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_CurrentFrame(this.Get_Own_Handle()); }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Current time recorded.")]
		public virtual Int64 CurrentTime
		{
			// Same as CurrentFrame: no buffer and no default value.
			get { return LocalImports.CommonLogger.VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_CurrentTime(this.Get_Own_Handle()); }
		}
		#endregion Properties Functions


		#region _VCL_Compatible



		/// <summary>
		/// Re-registers all three pins before the base class registers its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FileNamePin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );

			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Unregisters this level's pins before the base class.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_FileNamePin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioInputPin );

			base._VCL_UnRegisterPins();
		}
		#endregion

		#region VCL Methods

		/// <summary>
		/// Discards pending Enabled and FileName values without applying them and cascades the same
		/// to the Threading child.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Threading.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}



		#endregion VCL Methods

		#region NonVCL

		#endregion NonVCL

		#endregion VCL

		#region from designer

		/// <summary>
		/// Empty; calling it runs the static constructor so the native name mapping is registered.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		#region Constructors
		/// <summary>
		/// Maps the native class name to this managed type.
		/// </summary>
		static CommonLogger()
		{
			TGlobalMap.RegisterVclName("TVLCommonLogger", "Ixvotix.VideoLab.CommonLogger");
		}

		public CommonLogger()
			: base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public CommonLogger( System.ComponentModel.IComponent root )
			: base( null, root, false )
		{

			// m_InUpdate is raised only for the duration of initialisation.
			++m_InUpdate;

			_VCL_InitializeDefaults( ( root != null ), false );

			--m_InUpdate;
		}

		public CommonLogger( System.ComponentModel.IContainer container )
			: base( container, null, false )
		{
			++m_InUpdate;

			_VCL_InitializeDefaults( ( container != null ), false );

			--m_InUpdate;
		}

		public CommonLogger( bool FormInitSection )
			: base( null, null, false )
		{

			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public CommonLogger( System.ComponentModel.IComponent root, bool FormInitSection )
			: base( null, root, false )
		{

			// Uses m_InLayerUpdate, and derives FormInitSection from root instead of from the
			// parameter.
			++m_InLayerUpdate;

			_VCL_InitializeDefaults( ( root != null ), false );

			--m_InLayerUpdate;

		}

		/// <summary>
		/// Performs no initialisation; derived classes such as AVILogger run their own and chain
		/// into this class's initialiser.
		/// </summary>
		protected CommonLogger( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
			: base( container, root, from_default )
		{
		}

		/// <summary>
		/// Opened is not read here and no OpenVcl call is made at this level; the base initialiser
		/// is always passed true.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );

			// Created before any handler can be added, since the Progress accessors call Dispatch
			// without a null check.
			__m_VCL_OnProgress.Dispatch = new LocalImports.CommonLogger.__t_VCL_OnProgress( this );

			// Existing pins are disposed before new ones are created and registered, so
			// re-initialising replaces rather than duplicates them.
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_FileNamePin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FileNamePin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_AudioInputPin );
			__m_VCL_AudioInputPin = new OpenWire.Proxy.SinkPin( this, "AudioInputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );

			// The old Threading child is detached and disposed only after its replacement exists.
			IDisposable Old_m_VCL_Threading = __m_VCL_Threading;
			this.Remove_VCL_Child( __m_VCL_Threading );
			__m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref Old_m_VCL_Threading );
		}

		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Delegates are released only on explicit disposal. The pins are then released from
			// OpenWire via OWPinDispose, the pin and Threading wrappers are disposed, and the base
			// class runs last.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_FileNamePin );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioInputPin );

			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_FileNamePin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_AudioInputPin );
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.Threading>( ref __m_VCL_Threading );
			base.__INT_Disposed( disposing );
		}




		#endregion Constructors
		#endregion from designer
	}
}
