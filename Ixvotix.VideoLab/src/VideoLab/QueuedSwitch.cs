/*
 * Wraps the native TVLQueuedSwitch as a managed component with video and audio pins, input
 * channels, an active channel index, a pause flag and a Switch event. ActiveChannelIndex and
 * Paused are written into a temporary storage record while no native handle exists, or while that
 * record is present. VCL_PopulateFromStorage pushes those values to the handle and re-links the
 * event. _VCL_InitializeDefaults opens the native instance and then rebuilds the event dispatcher,
 * the channel collection and the four OpenWire pins. Disposal releases the event binding first and
 * then disposes the pins and the collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Drawing.Imaging;
using Vcl;

namespace Ixvotix.VideoLab
{
	[Description("Multi-channel queued video and audio switch.")]
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.QueuedSwitch.bmp")]
	[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	public class QueuedSwitch : VclComponent
	{
		#region Constructor
		static QueuedSwitch() 
		{
			TGlobalMap.RegisterVclName( "TVLQueuedSwitch", "Ixvotix.VideoLab.QueuedSwitch");
		}
		
		public static void ____ForceInit____() {}
		#endregion Constructor

		#region Storage Records
		/// <summary>
		/// Holds property values that cannot yet go to a native instance. Each field records
		/// whether it has been assigned, so unset values keep the native default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<int> ActiveChannelIndex;
			public VclTmpStorage<bool> Paused;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		 
		/// <summary>
		/// True while values are pending, that is, between PopulateStorage or an early setter call
		/// and PopulateFromStorage.
		/// </summary>
		public override Boolean Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// An existing record is kept as it is, so values set earlier are not overwritten. A new
		/// record snapshots the live native values only when a handle exists; without a handle it
		/// starts empty, and the getters fall back to their defaults.
		/// </summary>
		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var aData = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					aData.ActiveChannelIndex.Set( ActiveChannelIndex );
					aData.Paused.Set( Paused );
				}
				__VCL_TMP_Storage__ = aData;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Runs only once a handle exists. The record is detached before the values are applied,
		/// because the setters write into storage whenever it is non-null; with it cleared, they
		/// reach the native setters.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			var aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var aData = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( aData.ActiveChannelIndex.IsAssigned() )
						ActiveChannelIndex = aData.ActiveChannelIndex.Get();

					if( aData.Paused.IsAssigned() )
						Paused = aData.Paused.Get();
				}
					// Runs on every call that has a handle, even when nothing was stored, so the
					// current combined handler is passed to the dispatcher together with the
					// handle now in use.
					__m_VCL_OnSwitch.Dispatch.CheckReff( aHandle, __m_VCL_OnSwitch.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion Storage Records

		#region Events
		/// <summary>
		/// Value holds the combined managed handlers. Dispatch is the native binding, created in
		/// _VCL_InitializeDefaults and released in VCL_Int_ReleaseDelegates.
		/// </summary>
		VclEventStorage<EventHandler, LocalImports.QueuedSwitch.__t_VCL_OnSwitch> __m_VCL_OnSwitch;
    	[Description("Occurs when the component switches from channel to channel.")]
    	public event EventHandler Switch// OnSwitch
		{ 
			add
			{
				__m_VCL_OnSwitch.Value = (EventHandler) Delegate.Combine( __m_VCL_OnSwitch.Value, value );
				// Receives the handle and the new combined delegate. The handle is IntPtr.Zero if
				// no native instance exists yet.
				__m_VCL_OnSwitch.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnSwitch.Value );
			}
			remove
			{
				// Delegate.Remove returns null once the last handler is gone, so RemoveReff then
				// receives null as the value.
				__m_VCL_OnSwitch.Value = (EventHandler) Delegate.Remove( __m_VCL_OnSwitch.Value, value );
				__m_VCL_OnSwitch.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnSwitch.Value );
			}
		}
		#endregion Events

		#region Properties
      	[Category("OpenWire")]
    	[Browsable(true)]
		[Description("The Video Output Pin of the switch.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return( __m_VCL_OutputPin ); }
			// Replaces the pin: keeps the old reference, disposes the field, builds a new
			// SourcePin named "OutputPin" from value, and registers it right away. The audio
			// output pin and both input pin lists follow the same sequence under their own names.
			set
			{
				var oldValue = OutputPin;
            	VclProperty.DisposeElement(ref __m_VCL_OutputPin);    
            	__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				oldValue.Dispose();			
			}
		}
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin = null;

      	[Category("OpenWire")]
    	[Browsable(true)]
		[Description("The Audio Output Pin of the switch.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SourcePin AudioOutputPin
		{
			get { return( __m_VCL_AudioOutputPin ); }
			set
			{
				var oldValue = AudioOutputPin;
            	VclProperty.DisposeElement(ref __m_VCL_AudioOutputPin);    
            	__m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
				oldValue.Dispose();			
			}
		}
		OpenWire.Proxy.SourcePin __m_VCL_AudioOutputPin = null;

      	[Category("OpenWire")]
    	[Browsable(true)]
		[Description("The Video Input Pins for the switch.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.PinList InputPins
		{
			get { return( __m_VCL_InputPins ); }
			set
			{
				var oldValue = InputPins;
            	VclProperty.DisposeElement(ref __m_VCL_InputPins);    
            	__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
				oldValue.Dispose();			
			}
		}
		OpenWire.Proxy.PinList __m_VCL_InputPins = null;

      	[Category("OpenWire")]
    	[Browsable(true)]
		[Description("The Audio Input Pins for the switch.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.PinList AudioInputPins
		{
			get { return( __m_VCL_AudioInputPins ); }
			set
			{
				var oldValue = AudioInputPins;
            	VclProperty.DisposeElement(ref __m_VCL_AudioInputPins);    
            	__m_VCL_AudioInputPins = new OpenWire.Proxy.PinList( this, "AudioInputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPins );
				oldValue.Dispose();			
			}
		}
		OpenWire.Proxy.PinList __m_VCL_AudioInputPins = null;

      	[Browsable(true)]
    	[Description("Collection of queued input channels.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual QueuedInputs InputChannels
		{
			get	{ return( __m_VCL_InputChannels ); }
			// The old collection is detached from the child list before the replacement is bound
			// to this component as "InputChannels" with value's contents. Afterwards both the old
			// collection and the caller's value are disposed, so the caller must not use value
			// after assigning it.
			set	
			{ 
				IDisposable oldValue = __m_VCL_InputChannels;
				Remove_VCL_Child( __m_VCL_InputChannels );
            	__m_VCL_InputChannels = new QueuedInputs( this, "InputChannels", value );
				VclProperty.DisposeElement( ref oldValue );
				value.Dispose();
			}
		} 
		QueuedInputs __m_VCL_InputChannels = null;

      	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[Description("The active channel index.")]
    	[Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual int ActiveChannelIndex
		{
			// Yields 0 when there is neither an assigned stored value nor a native handle.
			get { return( __VCL_Getter_ActiveChannelIndex( 0 ) ); }
			set
			{
              	// The first set made without a handle creates the storage record. While that
              	// record exists, even with a handle after PopulateStorage, the value is stored and
              	// the native call is skipped. For example, setting 2 before the handle exists
              	// stores 2, and PopulateFromStorage later writes 2 natively.
              	if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

              	if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ActiveChannelIndex.Set( value );
					return;
				}
					LocalImports.QueuedSwitch.VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_ActiveChannelIndex( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// An assigned stored value takes priority over the native one. If storage exists but only
		/// Paused is assigned, this still reads the index from the handle.
		/// </summary>
		protected int __VCL_Getter_ActiveChannelIndex( int _default_value_ )
		{
			// Check for stored VCL component
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ActiveChannelIndex.IsAssigned() )
			{
				return( __VCL_TMP_Storage__.ActiveChannelIndex.Get() );
			}
			IntPtr aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
			{
				return( LocalImports.QueuedSwitch.VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_ActiveChannelIndex( aHandle ) );
			}
			return( _default_value_ );
		}

      	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[Description("Pauses or resumes the video and audio from the switch.")]
    	[Browsable(true)]
		[DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool Paused
		{
			// The fallback false matches the DefaultValue(false) attribute, so the designer treats
			// an unopened component as holding its default.
			get { return( __VCL_Getter_Paused( false ) ); }
			set
			{
              	if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

              	// Same storage-first rule as ActiveChannelIndex.
              	if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Paused.Set( value );
					return;
				}
					LocalImports.QueuedSwitch.VLQueuedSwitch_o_TVLQueuedSwitch_o_SetProperty_o_Paused( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_Paused( bool _default_value_ )
		{
			// Check for stored VCL component
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Paused.IsAssigned() )
			{
				return( __VCL_TMP_Storage__.Paused.Get() );
			}
			IntPtr aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
			{
				return( LocalImports.QueuedSwitch.VLQueuedSwitch_o_TVLQueuedSwitch_o_GetProperty_o_Paused( aHandle ) );
			}
			return( _default_value_ );
		}
		#endregion Properties

		// Constructors & Destructors

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPins );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioOutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioInputPins );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Any stored values that were never applied are discarded here, along with the channel
		/// collection's own storage.
		/// </summary>
		public override	void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
            __m_VCL_InputChannels.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Does nothing while m_InUpdate is nonzero. When FromAddRange is true, the pending storage
		/// survives re-initialization so it can still be applied later.
		/// </summary>
		public override	void MakeVCLInstance( Boolean FromAddRange )
		{ 
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		
		/// <summary>
		/// Passes true as the base from_default flag and opens the native instance immediately.
		/// </summary>
		public	QueuedSwitch() : base( null, null, true )
		{ 
			_VCL_InitializeDefaults( false, false );
		}
		
		public	QueuedSwitch( IComponent root ) : base( null, root, false )
		{ 
			// Raising m_InUpdate from 0 to 1 makes the third OpenVcl argument equal to
			// m_FromDesignMode alone during construction.
			++m_InUpdate;
			_VCL_InitializeDefaults( (root != null), false );
			--m_InUpdate;
		}
		
		public	QueuedSwitch( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (container != null), false );
			--m_InUpdate;
		}

		public	QueuedSwitch( Boolean FormInitSection ) : base( null, null, false )
		{ 
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public	QueuedSwitch( IComponent root, Boolean FormInitSection ) : base( null, root, false )
		{ 
			// This overload raises m_InLayerUpdate instead of m_InUpdate and passes root != null
			// as FormInitSection.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( (root != null), false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Skips _VCL_InitializeDefaults, so a deriving class has to run it itself.
		/// </summary>
		protected	QueuedSwitch( IContainer container, IComponent root, Boolean from_default ) : base( container, root, from_default )
		{ 
		}
		
		private	static IntPtr _LoadVCLLibrary_()
		{
			// The result is not used; the method is called for the side effects of
			// Package.Get_Package before OpenVcl.
			return( Ixvotix.VideoLab.Package.Get_Package() );
		}

	    /// <summary>
	    /// Can run more than once, for example through MakeVCLInstance, so every member is disposed
	    /// before it is replaced. The dispatcher is created only after the native instance is open
	    /// and the base has been initialized with Opened set to true.
	    /// </summary>
	    protected void _VCL_InitializeDefaults( Boolean FormInitSection, Boolean Opened )
		{ 
			_LoadVCLLibrary_();

			if( !Opened )
			{  
				OpenVcl( "TVLQueuedSwitch", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
			}
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnSwitch.Dispatch = new LocalImports.QueuedSwitch.__t_VCL_OnSwitch( this );
            
			IDisposable oldInputChannels = __m_VCL_InputChannels;
      		// The old collection is detached and the new one created before the old one is
      		// disposed.
      		Remove_VCL_Child( __m_VCL_InputChannels );
            __m_VCL_InputChannels = new QueuedInputs( this, "InputChannels" );
			VclProperty.DisposeElement( ref oldInputChannels );
            
            VclProperty.DisposeElement(ref __m_VCL_OutputPin);    
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );            
            
            VclProperty.DisposeElement(ref __m_VCL_AudioOutputPin);    
            __m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );            
            
            VclProperty.DisposeElement(ref __m_VCL_InputPins);    
            __m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );            
            
            VclProperty.DisposeElement(ref __m_VCL_AudioInputPins);    
            __m_VCL_AudioInputPins = new OpenWire.Proxy.PinList( this, "AudioInputPins" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPins );            
		}

		/// <summary>
		/// The null check makes repeated calls harmless: the first call clears the native reference
		/// for the current handle, disposes the dispatcher and drops it.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr aHandle = Get_Own_Handle();
			// Release Events
			if( __m_VCL_OnSwitch.Dispatch != null )
			{
				__m_VCL_OnSwitch.Dispatch.ClearReff( aHandle );
				__m_VCL_OnSwitch.Dispatch.Dispose();
				__m_VCL_OnSwitch.Dispatch = null;
			}
		}

		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
	
		/// <summary>
		/// The finalizer path passes false, so __INT_Disposed skips releasing delegates but still
		/// disposes the pins and the collection.
		/// </summary>
		~QueuedSwitch()
		{
			Dispose( false );
		}

		/// <summary>
		/// The event binding is released only on explicit disposal. The pins are handed to
		/// OWPinDispose before their fields are disposed and cleared, and the base runs last.
		/// </summary>
		protected override void __INT_Disposed( Boolean disposing )
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );			
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioOutputPin );			
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPins );			
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioInputPins );			
			VclProperty.DisposeElement(ref __m_VCL_InputChannels);
			VclProperty.DisposeElement(ref __m_VCL_OutputPin);
			VclProperty.DisposeElement(ref __m_VCL_AudioOutputPin);
			VclProperty.DisposeElement(ref __m_VCL_InputPins);
			VclProperty.DisposeElement(ref __m_VCL_AudioInputPins);
			base.__INT_Disposed( disposing );
		}
	}
}
