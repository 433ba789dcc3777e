/*
 * Wraps a native linear gauge element that takes its reading from an input pin and exposes Value,
 * Min and Max. While no native handle exists, writes go into a temporary storage object instead of
 * the native side. VCL_PopulateFromStorage later copies each assigned field to the live handle and
 * drops the storage, and VCL_PopulateStorage takes a snapshot of current values. Getters read
 * storage first, then the handle, then a fixed default. Default initialization opens the native
 * class unless a subclass already did, chains to the base and recreates the input pin.
 */
namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Description(@"Component element drawing external data linear gauge.")]
	[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.ExternalLinearGaugeElement.bmp" )]
	[System.ComponentModel.ToolboxItem(false)]
	public class ExternalLinearGaugeElement : LinearGaugeElement
	{
		static ExternalLinearGaugeElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TILExternalLinearGaugeElement", "Ixvotix.InstrumentLab.ExternalLinearGaugeElement" );
		}
		
		public static new void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}
		
		/// <summary>
		/// Holds pending Value, Min and Max. Each slot records whether it was assigned, so an unset
		/// slot falls through to the handle or the default rather than overwriting them.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double> Value = new Vcl.VclTmpStorage<double>();

			public Vcl.VclTmpStorage<double> Min = new Vcl.VclTmpStorage<double>();

			public Vcl.VclTmpStorage<double> Max = new Vcl.VclTmpStorage<double>();
		}
		
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"The real or ranged real input pin of the component.")]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			// Replaces the current pin with a new one built from value under the name InputPin and
			// registers it.
			set
			{
				OpenWire.Proxy.SinkPin FreeOld = InputPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);				
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
				FreeOld.Dispose();
			}
		}
		
		/// <summary>
		/// True exactly while writes are being buffered rather than sent to the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{ 
			return __VCL_TMP_Storage__ != null; 
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Storage is created only when none exists, so a second call keeps the earlier snapshot.
		/// The storage field is still null while the getters run, so with a handle they read the
		/// live native values. Without a handle the storage stays empty, and later reads return the
		/// defaults.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( this.__VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _temporary_storage_ = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					_temporary_storage_.Value.Set( Value );
					_temporary_storage_.Min.Set( Min );
					_temporary_storage_.Max.Set( Max );
				}
				
				this.__VCL_TMP_Storage__ = _temporary_storage_;
				
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr vint = Get_Own_Handle();
			if( vint != System.IntPtr.Zero )
			{
				if( this.__VCL_TMP_Storage__ != null )
				{

					__T_VCL_TMP_STORAGE__ _temporary_storage_ = this.__VCL_TMP_Storage__;
					// Storage is detached before the assignments, so each setter finds no storage
					// and, the handle being non-zero, writes straight to the native object. With a
					// zero handle the storage is kept untouched.
					this.__VCL_TMP_Storage__ = null;
					{						
						if( _temporary_storage_.Value.IsAssigned() )
							Value = _temporary_storage_.Value.Get();
							
						if( _temporary_storage_.Min.IsAssigned() )
							Min = _temporary_storage_.Min.Get();
							
						if( _temporary_storage_.Max.IsAssigned() )
							Max = _temporary_storage_.Max.Get();
							
					}
				}
			}

			base.VCL_PopulateFromStorage();
		}
		
		[System.ComponentModel.DefaultValue(0.0)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description(@"Specifies the value of the component.")]
		public virtual double Value
		{
			get
			{
				return __VCL_Getter_Value((double)0);
			}
			// With no handle and no storage, setting 5 creates storage and records 5, and the
			// getter then returns 5. Once storage exists this setter writes there even if a handle
			// has appeared, until VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
			set
			{
				
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( this.__VCL_TMP_Storage__ != null )
				{
					this.__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				
				LocalImports.ExternalLinearGaugeElement.ILLinearGauge_o_TILExternalLinearGaugeElement_o_SetProperty_o_Value( Get_Own_Handle(), value);
			}
		}
		
		/// <summary>
		/// Falls back in order: assigned storage slot, then native handle, then the caller's
		/// default. If storage exists with only Min assigned and no handle, Value reads 0.
		/// </summary>
		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( this.__VCL_TMP_Storage__ != null )
			{
				if( this.__VCL_TMP_Storage__.Value.IsAssigned() )
					return this.__VCL_TMP_Storage__.Value.Get();
					
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.ExternalLinearGaugeElement.ILLinearGauge_o_TILExternalLinearGaugeElement_o_GetProperty_o_Value( Get_Own_Handle() );

			return _default_value_;
		}
		
		[System.ComponentModel.DefaultValue(0.0)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"Specifies the minimal value the component can hold.")]
		public virtual double Min
		{
			get
			{
				return __VCL_Getter_Min((double)0);
			}
			set
			{
				
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( this.__VCL_TMP_Storage__ != null )
				{
					this.__VCL_TMP_Storage__.Min.Set( value );
					return;
				}
				
				LocalImports.ExternalLinearGaugeElement.ILLinearGauge_o_TILExternalLinearGaugeElement_o_SetProperty_o_Min( Get_Own_Handle(), value);
			}
		}
		
		protected double __VCL_Getter_Min( double _default_value_ )
		{
			if( this.__VCL_TMP_Storage__ != null )
			{
				if( this.__VCL_TMP_Storage__.Min.IsAssigned() )
					return this.__VCL_TMP_Storage__.Min.Get();
					
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.ExternalLinearGaugeElement.ILLinearGauge_o_TILExternalLinearGaugeElement_o_GetProperty_o_Min( Get_Own_Handle() );

			return _default_value_;
		}
		
		[System.ComponentModel.DefaultValue(100.0)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"Specifies the maximal value the component can hold.")]
		public virtual double Max
		{
			get
			{
				// 100 matches the DefaultValue attribute, so an element with neither storage nor
				// handle reports the range 0 to 100.
				return __VCL_Getter_Max((double)100);
			}
			set
			{
				
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( this.__VCL_TMP_Storage__ != null )
				{
					this.__VCL_TMP_Storage__.Max.Set( value );
					return;
				}
				
				LocalImports.ExternalLinearGaugeElement.ILLinearGauge_o_TILExternalLinearGaugeElement_o_SetProperty_o_Max( Get_Own_Handle(), value);
			}
		}
		
		protected double __VCL_Getter_Max( double _default_value_ )
		{
			if( this.__VCL_TMP_Storage__ != null )
			{
				if( this.__VCL_TMP_Storage__.Max.IsAssigned() )
					return this.__VCL_TMP_Storage__.Max.Get();
					
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.ExternalLinearGaugeElement.ILLinearGauge_o_TILExternalLinearGaugeElement_o_GetProperty_o_Max( Get_Own_Handle() );

			return _default_value_;
		}
		
		/// <summary>
		/// This class's pin is registered before the base pins, and unregistering below follows the
		/// same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{ 
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{ 
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// Clears only this class's buffered values, discarding any not yet copied to the native
		/// object; the base call handles inherited state.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			this.__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Returns at once while m_InUpdate is non-zero. Otherwise it reinitializes, which
		/// recreates the pin, and unless called from an add-range path it drops the temporary
		/// storage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// The only public constructor that passes true for from_default.
		/// </summary>
		public ExternalLinearGaugeElement() : base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// With m_InUpdate raised, OpenVcl receives false as its third argument unless
		/// m_FromDesignMode is set.
		/// </summary>
		public ExternalLinearGaugeElement(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}														 
		
		public ExternalLinearGaugeElement(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}															 

		public ExternalLinearGaugeElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		
		protected ExternalLinearGaugeElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, 
			bool from_default) : base(container, root, from_default)
		{
		}
		
		static private System.IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}
		
		/// <summary>
		/// Opened tells the method that a subclass has already opened its own native class. It then
		/// skips OpenVcl and passes true on up the chain, so only the most derived class name is
		/// opened.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			System.IntPtr package = _LoadVCLLibrary_();

			if( !Opened )
				OpenVcl("TILExternalLinearGaugeElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

			base._VCL_InitializeDefaults( FormInitSection, true );
			
			if( Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool fInInit = false;

				fInInit = this.fInInit;
				this.fInInit = fInInit;
			}

			// The pin is disposed and rebuilt on every initialization, so any pin reference
			// obtained earlier is superseded.
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		}

		~ExternalLinearGaugeElement()
		{
			Dispose(false);
		}

		/// <summary>
		/// The pin is released before base disposal runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);

			base.__INT_Disposed( disposing );
		}
	}
}
