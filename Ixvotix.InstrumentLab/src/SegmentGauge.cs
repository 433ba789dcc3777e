/*
 * Wraps a native segment gauge as a Windows Forms component. Its Value, Max and Min live in the
 * native instance or, while no handle is available, in a private temporary storage object. Each
 * setter writes to storage whenever that object exists and calls the native import only otherwise.
 * Each getter reads an assigned storage slot first, then the native instance, then a fixed
 * default. VCL_PopulateStorage snapshots native values into storage and VCL_PopulateFromStorage
 * pushes them back once a handle exists. _VCL_InitializeDefaults opens the native object and
 * rebuilds the OpenWire input pin, which is registered, unregistered and disposed together with
 * the base pins.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Ixvotix.InstrumentLab
{
    [Description( "7, 9, 14 or 16 segment gauge." )]
    [ToolboxItem(true)]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.SegmentGauge.bmp")]
	[Designer("Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design")]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    public class SegmentGauge : Ixvotix.InstrumentLab.BasicSegmentGauge
    {
        /// <summary>
        /// Current input pin wrapper. It is replaced as a whole by the InputPin setter and by
        /// _VCL_InitializeDefaults, and it is released through DisposeElement.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        [Description( "The real or ranged real input pin of the component." )]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("OpenWire")]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
          get
          {
               return __m_VCL_InputPin;
          }
          set
          {
            // The old pin is kept aside so it can be disposed only after the replacement built
            // from value has been created and registered.
            OpenWire.Proxy.SinkPin LOldValue = __m_VCL_InputPin;
            this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)( this ), "InputPin", value); 
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
            Vcl.VclProperty.DisposeElement(ref LOldValue );
          }
        }
        static SegmentGauge()
        {
            Vcl.TGlobalMap.RegisterVclName("TILSegmentGauge", "Ixvotix.InstrumentLab.SegmentGauge");
        }
        
        public static new void ____ForceInit____()
        {
        }

        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [DefaultValue(0.0)]
        [Browsable(true)]
        [Description( "Specifies the value of the component." )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual double Value
        {
          get
          {
              return __VCL_Getter_Value(0);
          }
          set
          {
            // With no handle, the first write creates the storage. From then on every write lands
            // in storage, even after a handle appears, until VCL_PopulateFromStorage or
            // VCL_DestroyIntStorage clears it. Example: setting Value = 42 before the handle
            // exists stores 42, and the getter then returns 42 from storage.
            if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Value.Set( value );
                return;
            }

            Ixvotix.InstrumentLab.LocalImports.SegmentGauge.ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_Value(this.Get_Own_Handle(), value);
          }
        }
        
/* pragma property getter private begin */
        protected double __VCL_Getter_Value( double _default_value_ )
        {
            // Lookup order is the assigned storage slot, then the native instance, then
            // _default_value_. The public getter passes 0, which matches its DefaultValue
            // attribute.
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ) )
                return __VCL_TMP_Storage__.Value.Get();

            if( this.Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.SegmentGauge.ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_Value(this.Get_Own_Handle());

            return _default_value_;
        }        

/* pragma property getter private end */        

        
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [DefaultValue(100.0)]
        [Browsable(true)]
        [Description( "Specifies the maximal value the component can hold." )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual double Max
        {
          get
          {
              // With no stored Max and no handle this yields 100, matching DefaultValue(100.0), so
              // a gauge that has not been opened reports a range of 0 to 100.
              return __VCL_Getter_Max(100);
          }
          set
          {
            // Same routing as Value: storage wins whenever it exists, and the native setter is
            // reached only with a live handle and no storage.
            if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Max.Set( value );
                return;
            }

            Ixvotix.InstrumentLab.LocalImports.SegmentGauge.ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_Max(this.Get_Own_Handle(), value);
          }
        }
        
/* pragma property getter private begin */
        protected double __VCL_Getter_Max( double _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Max.IsAssigned() ) )
                return __VCL_TMP_Storage__.Max.Get();

            if( this.Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.SegmentGauge.ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_Max(this.Get_Own_Handle());

            return _default_value_;
        }        

/* pragma property getter private end */        

        
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [DefaultValue(0.0)]
        [Browsable(true)]
        [Description( "Specifies the minimal value the component can hold." )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual double Min
        {
          get
          {
              // Falls back to 0 when neither storage nor a handle supplies a minimum.
              return __VCL_Getter_Min(0);
          }
          set
          {
            if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Min.Set( value );
                return;
            }

            Ixvotix.InstrumentLab.LocalImports.SegmentGauge.ILSegmentGauge_o_TILSegmentGauge_o_SetProperty_o_Min(this.Get_Own_Handle(), value);
          }
        }
        
/* pragma property getter private begin */
        protected double __VCL_Getter_Min( double _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Min.IsAssigned() ) )
                return __VCL_TMP_Storage__.Min.Get();

            if( this.Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.SegmentGauge.ILSegmentGauge_o_TILSegmentGauge_o_GetProperty_o_Min(this.Get_Own_Handle());

            return _default_value_;
        }        

/* pragma property getter private end */        

        
        public override void _VCL_RegisterPins()
        {
            // Registers this class's pin before delegating, so the base registers its own pins
            // afterwards.
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);

            base._VCL_RegisterPins();
        }
        
        public override void _VCL_UnRegisterPins()
        {
            // Mirrors registration: this pin is reported deleted before the base handles its pins.
            OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);

            base._VCL_UnRegisterPins();
        }
        
        protected override int GetIntColorType()
        {
            return 2;
        }

        /// <summary>
        /// Dropping the storage discards any values not yet pushed to the native instance. Later
        /// getters read the native side or fall back to defaults.
        /// </summary>
        public override void VCL_DestroyIntStorage()
		{
            __VCL_TMP_Storage__ = null;

            base.VCL_DestroyIntStorage();
        }

		public override void MakeVCLInstance(bool FromAddRange)
		{
			// Re-initialises only when m_InUpdate is 0, so calls made while a constructor has
			// raised the counter do nothing. Unless the call comes from an add-range path, the
			// temporary storage is then discarded instead of being pushed into the new native
			// object.
			if(m_InUpdate == 0)
			{
				_VCL_InitializeDefaults(false, false);

				if(FromAddRange == false)
					VCL_DestroyIntStorage();
			}
			
		}

		/// <summary>
		/// True exactly while temporary storage exists, which is also when the property setters
		/// bypass the native side.
		/// </summary>
		public override bool Get_Has_Storage()
		{
            if( __VCL_TMP_Storage__ == null )
                return false;

            return true;
        }

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
            if( __VCL_TMP_Storage__ == null )
            {
                // The snapshot is filled before it is assigned to the field. While the field is
                // still null, the Value, Max and Min getters read the native instance; assigning
                // first would make them read empty slots and return defaults. Without a handle the
                // slots stay unassigned. Existing storage is left as it is.
                __T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
                
                if( this.Get_Own_Handle() != IntPtr.Zero )
                {
                    LStorage.Value.Set( Value );
                    LStorage.Max.Set( Max );
                    LStorage.Min.Set( Min );
                }

                __VCL_TMP_Storage__ = LStorage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

		public override void VCL_PopulateFromStorage()
		{
            IntPtr LHandle = this.Get_Own_Handle();
            // Nothing happens unless there is both a handle and pending storage. The field is
            // cleared before the assignments because the setters send values to storage whenever
            // it exists; once it is cleared, each assigned slot reaches the native instance.
            // Example: storage holding Max 50 with Value unassigned sets only Max natively.
            if( ( LHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;   
                __VCL_TMP_Storage__ = null;
                
                if( LStorage.Value.IsAssigned() )
                    Value = LStorage.Value.Get();
                            
                if( LStorage.Max.IsAssigned() )
                    Max = LStorage.Max.Get();
                            
                if( LStorage.Min.IsAssigned() )
                    Min = LStorage.Min.Get();
            }

            base.VCL_PopulateFromStorage();
		}

        /// <summary>
        /// One slot per numeric property. Each slot records whether it was assigned, so unassigned
        /// slots fall through to the native value or the default.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
           public Vcl.VclTmpStorage<double> Value;
           public Vcl.VclTmpStorage<double> Max;
           public Vcl.VclTmpStorage<double> Min;
        }
        
        /// <summary>
        /// Non-null only from the first write made without a handle, or from VCL_PopulateStorage,
        /// until the next VCL_PopulateFromStorage or VCL_DestroyIntStorage.
        /// </summary>
        private SegmentGauge.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


		/// <summary>
		/// Passes from_default true to the base and, unlike the root and container forms, does not
		/// raise m_InUpdate around initialisation.
		/// </summary>
		public SegmentGauge() : base( null, null, true ) //no default
		{
			_VCL_InitializeDefaults( false, false);
		}

		/// <summary>
		/// Raising m_InUpdate makes OpenVcl's third argument depend only on m_FromDesignMode during
		/// this call; the counter is restored afterwards.
		/// </summary>
		public SegmentGauge( IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public SegmentGauge( IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public SegmentGauge( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		/// <summary>
		/// Raises m_InLayerUpdate instead of m_InUpdate, and passes whether root is non-null rather
		/// than the FormInitSection argument.
		/// </summary>
		public SegmentGauge( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Chains to the base with an empty body, leaving initialisation to the constructor of the
		/// derived class.
		/// </summary>
		protected SegmentGauge( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default ) {} //no default

		#region VCL Temporary and un-published components

		/// <summary>
		/// The caller ignores the returned package value.
		/// </summary>
		private static  IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
	    }
		#endregion

		/// <summary>
		/// Unless Opened is true because a derived class has already opened its own native type,
		/// the native object is opened here first. The base initialisation and the creation of a
		/// fresh input pin follow. This class passes false as OpenVcl's last argument, while the
		/// derived classes pass true.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{

			_LoadVCLLibrary_();

			if(Opened == false)
                OpenVcl("TILSegmentGauge", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);

			base._VCL_InitializeDefaults(FormInitSection, true);

            if(Get_VCL_Handle() != System.IntPtr.Zero)
            {
                bool LOldInInit = fInInit;
                fInInit = true;
                fInInit = LOldInInit;
            }     

            // Any previous pin is disposed first, so re-initialisation through MakeVCLInstance
            // replaces it instead of leaving the old one alive.
            Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin );
            this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)( this ), "InputPin"); 
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		}

/* base disposer start */
        ~SegmentGauge()
        {
            Dispose( false );
        }

        /// <summary>
        /// The pin is reported disposed to OpenWire before its wrapper is released, and both steps
        /// happen before base cleanup.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);

            Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin );
            
            base.__INT_Disposed( disposing );
        }
/* base disposer end */
    }
}
