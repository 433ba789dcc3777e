/*
 * Wraps a native thermometer gauge element that draws externally supplied data, exposing Value,
 * Min, Max and an OpenWire input pin. Each property reads and writes the native object through its
 * handle when one exists. While there is no handle, writes go into a managed temporary storage
 * object and reads come from it, falling back to the defaults 0, 0 and 100. VCL_PopulateStorage
 * copies the native values into that storage, and VCL_PopulateFromStorage writes them back once a
 * handle exists. The public constructors run _VCL_InitializeDefaults, which opens the native
 * instance and creates and registers a fresh input pin; disposal unregisters and releases it.
 */
using System;
using OpenWire.Proxy;
using Vcl;
using System.ComponentModel;

namespace Ixvotix.InstrumentLab
{
	[Description("Component element drawing external data thermometer gauge.")]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalThermometerElement.bmp")]
	[ToolboxItem(false)]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class ExternalThermometerElement : Ixvotix.InstrumentLab.ThermometerElement
	{
		static ExternalThermometerElement()
		{
			// Maps the native class name to this .NET type; the static constructor runs once,
			// before the type is first used.
			TGlobalMap.RegisterVclName( "TILExternalThermometerElement", "Ixvotix.InstrumentLab.ExternalThermometerElement" );
		}

		/// <summary>
		/// The body is empty, so calling this only forces the static constructor, and with it the
		/// name registration, to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Each slot reports IsAssigned, so slots that were never set are skipped when the values
		/// are written back to the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> Value;
			public VclTmpStorage<double> Min;
			public VclTmpStorage<double> Max;
		}

		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

		/// <summary>
		/// While this is non-null, property writes are kept here and never reach the native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}

		/// <summary>
		/// Storage is created only once, and a second call keeps values already buffered. Current
		/// values are captured only when a handle exists; otherwise the getters would yield the
		/// defaults 0/0/100 and mark them as assigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle  )
        {
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					__VCL_TMP_Storage__.Value.Set( Value );
					__VCL_TMP_Storage__.Min.Set( Min );
					__VCL_TMP_Storage__.Max.Set( Max );
				}
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ tempStorage = __VCL_TMP_Storage__;
				// Storage is cleared before the assignments below so that the setters find it null
				// and call the native setters; otherwise they would write straight back into
				// storage.
				__VCL_TMP_Storage__ = null;
				if( tempStorage.Value.IsAssigned() ) Value = tempStorage.Value.Get();
				if( tempStorage.Min.IsAssigned() ) Min = tempStorage.Min.Get();
				if( tempStorage.Max.IsAssigned() ) Max = tempStorage.Max.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		[Category("OpenWire")]
		[Description("The real or ranged real input pin of the component.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
			get
            {
                return __m_VCL_InputPin;
            }
			// Replaces the pin with a new one bound to the given value and registers it.
			set
            {
        		// The old pin is taken before the field is replaced so it can be disposed after
        		// the new pin is registered.
        		OpenWire.Proxy.SinkPin PrevInputPin = InputPin;
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				PrevInputPin.Dispose();
            }
        }

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the value of the component.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue( 0.0 )]
		public virtual  double Value
		{
			get
			{
				return __VCL_Getter_Value(0);
			}
			set
			{
				// With no handle, storage is created on demand. If storage already exists, the
				// write is buffered even when a handle is present.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}

				// Reached only when storage is null, which at this point implies a live handle.
				Ixvotix.InstrumentLab.LocalImports.ExternalThermometerElement.ILThermometer_o_TILExternalThermometerElement_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is an assigned storage slot, then the native handle, then the given
		/// default. For example, with no handle and no assigned slot, Value returns 0.
		/// </summary>
		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Value.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return Ixvotix.InstrumentLab.LocalImports.ExternalThermometerElement.ILThermometer_o_TILExternalThermometerElement_o_GetProperty_o_Value( Get_Own_Handle() );
			}

			return _default_value_;
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the minimal value the component can hold.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue( 0.0 )]
		public virtual  double Min
		{
			get
			{
				return __VCL_Getter_Min(0);
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Min.Set( value );
					return;
				}

				Ixvotix.InstrumentLab.LocalImports.ExternalThermometerElement.ILThermometer_o_TILExternalThermometerElement_o_SetProperty_o_Min( Get_Own_Handle(), value );
			}
		}

		protected double __VCL_Getter_Min( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Min.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Min.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return Ixvotix.InstrumentLab.LocalImports.ExternalThermometerElement.ILThermometer_o_TILExternalThermometerElement_o_GetProperty_o_Min( Get_Own_Handle() );
			}

			return _default_value_;
		}

		[DefaultValue( 100.0 )]
		[Description("Specifies the maximal value the component can hold.")]
		[Browsable(true)]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		public virtual  double Max
		{
			get
			{
				// The fallback of 100 matches the DefaultValue attribute, so an unopened element
				// reports the range 0 to 100.
				return __VCL_Getter_Max(100);
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Max.Set( value );
					return;
				}

				Ixvotix.InstrumentLab.LocalImports.ExternalThermometerElement.ILThermometer_o_TILExternalThermometerElement_o_SetProperty_o_Max( Get_Own_Handle(), value );
			}
		}

		protected double __VCL_Getter_Max( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Max.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Max.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return Ixvotix.InstrumentLab.LocalImports.ExternalThermometerElement.ILThermometer_o_TILExternalThermometerElement_o_GetProperty_o_Max( Get_Own_Handle() );
			}

			return _default_value_;
		}

		public override void _VCL_RegisterPins()
		{
			// The input pin is registered alongside the pins registered by the base class.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins( );
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins( );
		}

        /// <summary>
        /// Throws away any buffered values without applying them to the native object.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Does nothing while m_InUpdate is non-zero. Storage is kept when called from AddRange and
        /// discarded otherwise.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
    			_VCL_InitializeDefaults( false, false );
				if( !FromAddRange ) VCL_DestroyIntStorage();
            }
        }

        public ExternalThermometerElement() : base( null, null, true )
        {
			_VCL_InitializeDefaults( false, false );
		}

        public ExternalThermometerElement( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            // Raising m_InUpdate makes the third OpenVcl argument equal m_FromDesignMode, and
            // MakeVCLInstance is a no-op until the counter is lowered.
            m_InUpdate++;

			bool RootExists  = ( root != null );

			_VCL_InitializeDefaults( RootExists, false );
            m_InUpdate--;
        }

        public ExternalThermometerElement( bool FormInitSection ) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        /// <summary>
        /// Passes whether root is non-null as FormInitSection. It raises m_InLayerUpdate rather
        /// than m_InUpdate, so the OpenVcl flag still depends on m_InUpdate.
        /// </summary>
        public ExternalThermometerElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate++;

			bool RootExists  = ( root != null );

			_VCL_InitializeDefaults( RootExists, false );
            m_InLayerUpdate--;
		}

        /// <summary>
        /// Skips initialization so that a derived class can open its own native class and then call
        /// the initializer with Opened set to true.
        /// </summary>
        protected ExternalThermometerElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
        	: base( container, root, from_default )
        {
        }

		private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

		/// <summary>
		/// Opened true means a derived class has already created the native object. The base call
		/// always passes true so that the base does not open another native class.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
            _LoadVCLLibrary_();

            if( !Opened )
        		OpenVcl( "TILExternalThermometerElement", FormInitSection, (m_FromDesignMode || m_InUpdate == 0), true );

			base._VCL_InitializeDefaults( FormInitSection, true );

			/* If it is created dynamically we give the handle a chance to form the client rect */
			if( ( Get_VCL_Handle() != IntPtr.Zero) && ( !FormInitSection) )
            {
				bool WasInInit = fInInit;
				try
				{
					fInInit = false;
				}
				finally
				{
					fInInit = WasInInit;
				}
            }
 
			// Any existing pin is released first, because this method also runs again through
			// MakeVCLInstance.
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
            __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		~ExternalThermometerElement()
		{
			Dispose( false );
		}

        /// <summary>
        /// The pin is unregistered from OpenWire before the managed pin object is released.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
