/*
 * Exposes a native gauge hand element with a Mode enum, two owned child objects (Hand and
 * AutoReset) and a Reset call. Mode is buffered the same way as other elements: writes made before
 * a native handle exists go to a private buffer. VCL_PopulateStorage and VCL_PopulateFromStorage
 * move the value between that buffer and the native instance. _VCL_InitializeDefaults opens the
 * native instance and rebuilds both children, and MakeVCLInstance runs it again unless an update
 * is in progress. GetEnumsData and SetEnumsData pack Mode and the base class's enums into one int
 * array, with this class's entry first.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[Description("Component element drawing internal data min or max angular gauge hand.")]
    [TypeConverter( typeof( Vcl.VCLCopmonentConverter ))]
    [ToolboxItem(false)]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.GaugeMinMaxHandElement.bmp")]
	public class GaugeMinMaxHandElement : BasicGaugeHandElement
	{
		/// <summary>
		/// Registers the native class name for this type; a static constructor runs at most once.
		/// </summary>
		static GaugeMinMaxHandElement()
		{
			TGlobalMap.RegisterVclName("TILGaugeMinMaxHandElement", "Ixvotix.InstrumentLab.GaugeMinMaxHandElement");
		}


        /// <summary>
        /// The body is empty, but calling it runs the static constructor if it has not run yet.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// True while a Mode buffer exists, that is, between its creation and the next
        /// VCL_PopulateFromStorage or VCL_DestroyIntStorage.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }
        /// <summary>
        /// Keeps an existing buffer unchanged. A new buffer is seeded with the native Mode when a
        /// handle is live; otherwise it starts empty and the getter falls back to Max.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if (__VCL_TMP_Storage__ == null) {
                var newStorage = new __T_VCL_TMP_STORAGE__();
                if (Get_Own_Handle() != IntPtr.Zero) {
                    newStorage.Mode.Set(Mode);
                }
                __VCL_TMP_Storage__ = newStorage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        /// <summary>
        /// Writes the buffered Mode to the native instance once both a handle and a buffer exist,
        /// then lets the base do the same.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            var thisHandle = Get_Own_Handle();
            if (thisHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null) {
                var tempStorage = __VCL_TMP_Storage__;
                // Clearing the field first makes the Mode setter call the native setter instead of
                // storing into the buffer again.
                __VCL_TMP_Storage__ = null;
                if (tempStorage.Mode.IsAssigned()) {
                    Mode = tempStorage.Mode.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }

    [Description("Specifies the Gauge Hand properties.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [Browsable(true)]
		public virtual AngularGaugeHand Hand
		{
			get
			{
				return __m_VCL_Hand;
			}

			// Builds a new AngularGaugeHand owned by this element from the argument, then disposes
			// the old child and the argument itself; callers must not reuse the object they
			// assigned.
			set
			{
				System.IDisposable oldHand = __m_VCL_Hand;
				Remove_VCL_Child(__m_VCL_Hand);
				__m_VCL_Hand = new AngularGaugeHand(this, "Hand", value);
				VclProperty.DisposeElement<System.IDisposable>(ref oldHand);
				value.Dispose();
			}
		}

    [Description("Specifies if the hand will auto reset.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [Browsable(true)]
		public virtual GaugeMinMaxAutoReset AutoReset
		{
			get
			{
				return __m_VCL_AutoReset;
			}

			// Same replace-and-dispose pattern as Hand, including disposal of the assigned object.
			set
			{
				System.IDisposable oldAutoReset = __m_VCL_AutoReset;
				Remove_VCL_Child(__m_VCL_AutoReset);
				__m_VCL_AutoReset = new GaugeMinMaxAutoReset(this, "AutoReset", value);
				VclProperty.DisposeElement<System.IDisposable>(ref oldAutoReset);
				value.Dispose();
			}
		}


    /// <summary>
    /// Mode is hidden from designer serialization, but its integer value is the first entry of the
    /// array GetEnumsData builds.
    /// </summary>
    [Description("Specifies the Min/Max mode.")]
    [DefaultValue( GaugeMinMaxMode.Max )]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(true)]
		public virtual GaugeMinMaxMode Mode
		{
			get
			{
				return __VCL_Getter_Mode(GaugeMinMaxMode.Max);
			}

			set
			{
                // Before a handle exists the value is buffered, and once a buffer exists every
                // write goes there until VCL_PopulateFromStorage writes it to the native instance,
                // even if a handle appears in between.
                if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null) 
                {
                    __VCL_TMP_Storage__.Mode.Set( value );
                    return;
				}

				Ixvotix.InstrumentLab.LocalImports.GaugeMinMaxHandElement.ILAngularGauge_o_TILGaugeMinMaxHandElement_o_SetProperty_o_Mode( Get_Own_Handle(), value );
			}
		}

        /// <summary>
        /// Reads the buffered value if it is assigned, otherwise the native property, otherwise the
        /// caller's default. Mode passes Max, matching its DefaultValue, so an element with no
        /// handle and no writes reports Max.
        /// </summary>
        protected GaugeMinMaxMode __VCL_Getter_Mode( GaugeMinMaxMode _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Mode.IsAssigned() )
                return __VCL_TMP_Storage__.Mode.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.GaugeMinMaxHandElement.ILAngularGauge_o_TILGaugeMinMaxHandElement_o_GetProperty_o_Mode( Get_Own_Handle() );

            return _default_value_;
        }

    /// <summary>
    /// Reads come straight from the base class, while writes go through
    /// __VCL_SetBinaryDataProperty.
    /// </summary>
    [Browsable(false)]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}

			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Builds an array laid out as Mode followed by the parent's entries. It returns null only
		/// when the base returns null and Mode is Max. With parent null and Mode Max the result is
		/// null. With parent null and any other Mode it is one entry holding Mode's integer. With
		/// parent [3, 5] it is three entries, Mode then 3 and 5, whatever Mode is.
		/// </summary>
		public override int[] GetEnumsData()
		{
			var parentEnums = base.GetEnumsData();

			int count = 1;
			if( parentEnums != null )
				count += parentEnums.Length;

			// The array is sized before the emptiness check: one slot for Mode plus one per parent
			// entry.
			var result = new int[count];
			
			var empty = true;
			result[0] = (int)Mode;
			if( Mode != GaugeMinMaxMode.Max )
				empty = false;
			
			if( parentEnums == null )
			{
				if( empty )
					return null;
			}

			else
				for( var i = 0; i < parentEnums.Length; i++ )
					result[i + 1] = parentEnums[i];

			return result;
		}

		/// <summary>
		/// Reads this class's entry at start_index and passes start_index + 1 to the base, matching
		/// the layout GetEnumsData writes. If start_index is past the end, neither Mode nor the
		/// base is touched. For a one-entry array read from index 0, Mode is set and the base is
		/// called with 1.
		/// </summary>
		public override void SetEnumsData( int [] enums, int start_index)
		{
			if( start_index >= enums.Length ) return;
			Mode = (GaugeMinMaxMode)enums[start_index];

			base.SetEnumsData( enums, start_index + 1);
		}

    /// <summary>
    /// Calls the native Reset on the element's own handle; unlike Mode there is no buffer, so the
    /// call is not deferred when the handle is zero.
    /// </summary>
    public void Reset()
    {
      Ixvotix.InstrumentLab.LocalImports.GaugeMinMaxHandElement.ILAngularGauge_o_TILGaugeMinMaxHandElement_o_Method_o_Reset(Get_Own_Handle());
    }

    /// <summary>
    /// Drops the buffered Mode without applying it, then does the same for Hand, AutoReset and the
    /// base class.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        __m_VCL_Hand.VCL_DestroyIntStorage();
		__m_VCL_AutoReset.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Does nothing while m_InUpdate is nonzero. Otherwise it runs initialization again, which
    /// opens the native instance and replaces Hand and AutoReset, then discards buffered values
    /// unless FromAddRange is true.
    /// </summary>
    public override void MakeVCLInstance(bool FromAddRange)
    {
        if(m_InUpdate != 0)
            return;

        _VCL_InitializeDefaults( false, false );

        if( ! FromAddRange )
            VCL_DestroyIntStorage();
    }

    /// <summary>
    /// This form passes true as the base's from_default argument; the other public forms pass
    /// false.
    /// </summary>
    public GaugeMinMaxHandElement() : base(null, null, true)
    {
        _VCL_InitializeDefaults(false, false);
    }
    public GaugeMinMaxHandElement(System.ComponentModel.IComponent root) : base(null, root, false)
    {
        // m_InUpdate is raised only while defaults are initialized, which also changes the flag
        // passed to OpenVcl.
        ++m_InUpdate;
        _VCL_InitializeDefaults((root  != null), false);
        --m_InUpdate;
    }
    public GaugeMinMaxHandElement(bool FormInitSection) : base(null, null, false)
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }
    public GaugeMinMaxHandElement(System.ComponentModel.IComponent root,  bool FormInitSection) : base(null, root, false)
    {
        // This form brackets initialization with m_InLayerUpdate rather than m_InUpdate.
        ++m_InLayerUpdate;
		
		_VCL_InitializeDefaults((root  != null), false);

        --m_InLayerUpdate;
	}
    
    /// <summary>
    /// Runs no initialization of its own: it does not open the native instance and does not create
    /// Hand or AutoReset.
    /// </summary>
    protected GaugeMinMaxHandElement(System.ComponentModel.IContainer container,  System.ComponentModel.IComponent root,  bool from_default) : base(container, root, from_default)
	{
	}


    /// <summary>
    /// Returns the pointer from Package.Get_Package; _VCL_InitializeDefaults calls it and discards
    /// the result.
    /// </summary>
    static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();

    }

    /// <summary>
    /// Steps run in this order: load the package, open the native instance unless Opened is true,
    /// initialize the base with Opened true, then rebuild Hand and AutoReset as fresh defaults.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  	{
			_LoadVCLLibrary_();

      // The third argument is true in design mode or when no update bracket is active. The root
      // constructor raises m_InUpdate, so outside design mode that path passes false.
      if( ! Opened )
          OpenVcl( "TILGaugeMinMaxHandElement", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 )), true );

      base._VCL_InitializeDefaults( FormInitSection, true );
      // Each child is detached before its replacement is built and is disposed only after the
      // field holds the new one.
      System.IDisposable oldHand = __m_VCL_Hand;
      Remove_VCL_Child(__m_VCL_Hand);
      __m_VCL_Hand = new AngularGaugeHand(this, "Hand");
      VclProperty.DisposeElement<System.IDisposable>(ref oldHand);
      System.IDisposable oldAutoReset = __m_VCL_AutoReset;
      Remove_VCL_Child(__m_VCL_AutoReset);
      __m_VCL_AutoReset = new GaugeMinMaxAutoReset(this, "AutoReset");
      VclProperty.DisposeElement<System.IDisposable>(ref oldAutoReset);
  	}

    // VCL Streaming System
    class __T_VCL_TMP_STORAGE__
    {
        /// <summary>
        /// Holds the buffered Mode; it stays unassigned until a setter or VCL_PopulateStorage
        /// stores a value.
        /// </summary>
        public VclTmpStorage<GaugeMinMaxMode> Mode = new VclTmpStorage<GaugeMinMaxMode>();
        public __T_VCL_TMP_STORAGE__()
        {
        }
    }
    
    /// <summary>
    /// On the finalizer path, disposal runs with disposing set to false.
    /// </summary>
    ~GaugeMinMaxHandElement() // destructor
    {
      Dispose( false );
    }
    
    /// <summary>
    /// Disposes both child objects before the base class tears down.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {    
		VclProperty.DisposeElement<AngularGaugeHand>( ref __m_VCL_Hand );
		VclProperty.DisposeElement<GaugeMinMaxAutoReset>( ref __m_VCL_AutoReset );

        base.__INT_Disposed( disposing );
    }

    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;    
    private AngularGaugeHand __m_VCL_Hand;
    private GaugeMinMaxAutoReset __m_VCL_AutoReset;
}
}
namespace Ixvotix.InstrumentLab.LocalImports {
	/// <summary>
	/// Each native entry point takes the element's native handle as its first argument.
	/// </summary>
	internal class GaugeMinMaxHandElement
	{
    
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILGaugeMinMaxHandElement_o_GetProperty_o_Hand", SetLastError=true)]
        public static extern  /* System::TObject* */ IntPtr ILAngularGauge_o_TILGaugeMinMaxHandElement_o_GetProperty_o_Hand( /* TIL::TILGaugeMinMaxHandElement* */ IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILGaugeMinMaxHandElement_o_SetProperty_o_Hand", SetLastError=true)]
        public static extern void ILAngularGauge_o_TILGaugeMinMaxHandElement_o_SetProperty_o_Hand( /* TIL::TILGaugeMinMaxHandElement* */ IntPtr _Instance,  /* System::TObject* */ IntPtr _Value);


        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILGaugeMinMaxHandElement_o_GetProperty_o_AutoReset", SetLastError=true)]
        public static extern  /* System::TObject* */ IntPtr ILAngularGauge_o_TILGaugeMinMaxHandElement_o_GetProperty_o_AutoReset( /* TIL::TILGaugeMinMaxHandElement* */ IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILGaugeMinMaxHandElement_o_SetProperty_o_AutoReset", SetLastError=true)]
        public static extern void ILAngularGauge_o_TILGaugeMinMaxHandElement_o_SetProperty_o_AutoReset( /* TIL::TILGaugeMinMaxHandElement* */ IntPtr _Instance,  /* System::TObject* */ IntPtr _Value);


        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILGaugeMinMaxHandElement_o_GetProperty_o_Mode", SetLastError=true)]
        public static extern GaugeMinMaxMode ILAngularGauge_o_TILGaugeMinMaxHandElement_o_GetProperty_o_Mode( /* TIL::TILGaugeMinMaxHandElement* */ IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILGaugeMinMaxHandElement_o_SetProperty_o_Mode", SetLastError=true)]
        public static extern void ILAngularGauge_o_TILGaugeMinMaxHandElement_o_SetProperty_o_Mode( /* TIL::TILGaugeMinMaxHandElement* */ IntPtr _Instance, GaugeMinMaxMode _Value);


        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILGaugeMinMaxHandElement_o_Method_o_Reset", SetLastError=true)]
        public static extern void ILAngularGauge_o_TILGaugeMinMaxHandElement_o_Method_o_Reset( /* TIL::TILGaugeMinMaxHandElement* */ IntPtr _Instance);
    
}
}
