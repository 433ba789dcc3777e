/*
 * Wraps a native progress bar that has a real-valued Value, Min and Max and an OpenWire input pin.
 * When a native handle exists, each property is read and written on the native object through the
 * imported calls. While there is no handle, writes go into a private temporary storage object, and
 * reads use its assigned entries first. VCL_PopulateStorage copies native values into that
 * storage. VCL_PopulateFromStorage replays the assigned entries onto the native object once a
 * handle exists, then discards the storage. The input pin is created and registered during default
 * initialization and is unregistered or disposed with the component.
 */
namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// Abstract base class for external progress bar components.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Abstract base class for external progress bar components." )]
	public class ExternalProgressBar : BasicProgressBar
	{
		/// <summary>
		/// Registers the native class name for this type once, before first use.
		/// </summary>
		static ExternalProgressBar()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILExternalProgressBar", "Ixvotix.InstrumentLab.ExternalProgressBar" );
		}

		public static new void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Holds the current input pin; the setter and default initialization replace it rather
		/// than change it.
		/// </summary>
		OpenWire.Proxy.SinkPin __m_VCL_InputPin;

		/// <summary>
		/// The real or ranged real input pin of the component.
		/// </summary>
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description( "The real or ranged real input pin of the component." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable( true )]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get{ return __m_VCL_InputPin; }
			set
			{
				{
					// The old pin is kept so the new one can be created and registered before the
					// old one is disposed; the new pin is built from this component, the pin name
					// and the assigned value.
					OpenWire.Proxy.SinkPin oldInputPin = InputPin;
					__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
					Vcl.VclProperty.DisposeElement( ref oldInputPin );
				}
			}
		}

		/// <summary>
		/// Specifies the value of the component.
		/// </summary>
		[System.ComponentModel.DefaultValue( 0.0 )]
		[System.ComponentModel.Description( "Specifies the value of the component." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
		public virtual double Value
		{
			// Passes 0 as the fallback, which is returned only when there is no assigned stored
			// value and no native handle.
			get{ return __VCL_Getter_Value( 0 ); }
			set
			{
				{
					// Without a native handle the value has nowhere to go, so storage is created
					// when first needed; for example, setting Value = 40 before the handle exists
					// stores 40 and makes no native call.
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

					// Once storage exists it takes every write, even if a handle now exists, until
					// VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Value.Set( value );
						return;
					}

					LocalImports.ExternalProgressBar.ILProgressBar_o_TILExternalProgressBar_o_SetProperty_o_Value( Get_Own_Handle(), value );
				}
			}
		}

		/// <summary>
		/// Resolves the value in this order: an assigned stored entry, then the native object, then
		/// the given default.
		/// </summary>
		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Value.IsAssigned() )
					return __VCL_TMP_Storage__.Value.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.ExternalProgressBar.ILProgressBar_o_TILExternalProgressBar_o_GetProperty_o_Value( Get_Own_Handle() );
			}

			return _default_value_;
		}

		/// <summary>
		/// Specifies the minimal value the component can hold.
		/// </summary>
		[System.ComponentModel.DefaultValue( 0.0 )]
		[System.ComponentModel.Description( "Specifies the minimal value the component can hold." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
		public virtual double Min
		{
			get{ return __VCL_Getter_Min( 0 ); }
			set
			{
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Min.Set( value );
						return;
					}

					LocalImports.ExternalProgressBar.ILProgressBar_o_TILExternalProgressBar_o_SetProperty_o_Min( Get_Own_Handle(), value );
				}
			}
		}

		protected double __VCL_Getter_Min( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Min.IsAssigned() )
					return __VCL_TMP_Storage__.Min.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.ExternalProgressBar.ILProgressBar_o_TILExternalProgressBar_o_GetProperty_o_Min( Get_Own_Handle() );
			}

			return _default_value_;
		}

		/// <summary>
		/// Specifies the maximal value the component can hold.
		/// </summary>
		[System.ComponentModel.DefaultValue( 100.0 )]
		[System.ComponentModel.Description( "Specifies the maximal value the component can hold." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
		public virtual double Max
		{
			// Max falls back to 100 rather than 0, matching its DefaultValue attribute; with no
			// handle and no stored values, a new bar reads Min 0 and Max 100.
			get{ return __VCL_Getter_Max( 100 ); }
			set
			{
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Max.Set( value );
						return;
					}

					LocalImports.ExternalProgressBar.ILProgressBar_o_TILExternalProgressBar_o_SetProperty_o_Max( Get_Own_Handle(), value );
				}
			}
		}

		protected double __VCL_Getter_Max( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Max.IsAssigned() )
					return __VCL_TMP_Storage__.Max.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.ExternalProgressBar.ILProgressBar_o_TILExternalProgressBar_o_GetProperty_o_Max( Get_Own_Handle() );
			}

			return _default_value_;
		}

		/// <summary>
		/// Holds one entry per property; IsAssigned tells whether an entry was set, so unset
		/// entries are skipped when replaying and are passed over by the getters.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double> Value;
			public Vcl.VclTmpStorage<double> Min;
			public Vcl.VclTmpStorage<double> Max;
		}


		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		/// <summary>
		/// Reports whether writes are currently being held in temporary storage.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Storage that already exists is left alone, so values stored earlier are not overwritten
		/// by a second call.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
				// The field is still null at this point, so reading Value, Min and Max goes to the
				// native object; with no handle nothing is copied and every entry stays
				// unassigned.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					VCL_TMP_Storage.Value.Set( Value );
					VCL_TMP_Storage.Min.Set( Min );
					VCL_TMP_Storage.Max.Set( Max );
				}

				__VCL_TMP_Storage__ = VCL_TMP_Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}


		/// <summary>
		/// Does nothing of its own unless both a handle and storage exist; the base class runs in
		/// either case.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr thisHandle = Get_Own_Handle();
			if(( thisHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ VCL_TMP_Storage = __VCL_TMP_Storage__;
				// The field is cleared before replaying, so each property setter finds no storage
				// and sends its value to the native object instead of writing it back into
				// storage.
				__VCL_TMP_Storage__ = null;
				// Value is replayed first, then Min, then Max.
				if( VCL_TMP_Storage.Value.IsAssigned() )
				{
					Value = VCL_TMP_Storage.Value.Get();
				}

				if( VCL_TMP_Storage.Min.IsAssigned() )
				{
					Min = VCL_TMP_Storage.Min.Get();
				}

				if( VCL_TMP_Storage.Max.IsAssigned() )
				{
					Max = VCL_TMP_Storage.Max.Get();
				}

			}
			base.VCL_PopulateFromStorage();
		}


		/// <summary>
		/// Registers this class's pin before the base registers its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Uses OWPinDeleted here, whereas disposal uses OWPinDispose.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}

	    /// <summary>
	    /// Dropping the storage discards any values not yet replayed, so later reads go to the
	    /// native object or fall back to the defaults.
	    /// </summary>
	    public override void VCL_DestroyIntStorage()
	    {
			__VCL_TMP_Storage__ = null;
	    	base.VCL_DestroyIntStorage();
	    }

		public ExternalProgressBar() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ExternalProgressBar( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}

		public ExternalProgressBar( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
		}

		public ExternalProgressBar( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false);
		}

		public ExternalProgressBar( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}

		protected ExternalProgressBar( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		/// <summary>
		/// The Opened argument is not passed on: the base is always called with true. Any existing
		/// pin is disposed before a new, registered one is created, so calling this again leaves no
		/// old pin behind.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		/// <summary>
		/// Calls Dispose with false, the value the standard dispose pattern uses on the finalizer
		/// path.
		/// </summary>
		~ExternalProgressBar()
		{
			Dispose( false );
		}

		/// <summary>
		/// The pin is disposed through OpenWire first and then released, before the base cleans up.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
