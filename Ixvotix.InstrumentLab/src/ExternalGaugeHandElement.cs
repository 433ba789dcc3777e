/*
 * Wraps a native gauge hand element that takes its value from outside: it adds an OpenWire sink
 * pin, InputPin, and an AngularGaugeHand child, Hand, to the Value and Range handling it inherits.
 * Every public constructor runs _VCL_InitializeDefaults. That method opens the native class unless
 * told it is already open, lets the base set up with Opened true, then builds a fresh pin and
 * Hand. MakeVCLInstance runs the same method again to re-create the native side. Disposal releases
 * the pin, then Hand, then everything the base owns.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[Description("Component element drawing external data angular gauge hand.")]
    [TypeConverter( typeof( Vcl.VCLCopmonentConverter ))]
    [ToolboxItem(false)]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalGaugeHandElement.bmp")]
	public class ExternalGaugeHandElement : BasicExternalGaugeHandElement
	{
		static ExternalGaugeHandElement()
		{
			// Maps the native class name to this managed type the first time the type is touched.
			TGlobalMap.RegisterVclName("TILExternalGaugeHandElement", "Ixvotix.InstrumentLab.ExternalGaugeHandElement");
		}


        /// <summary>
        /// Calling this empty method runs the static constructor, which registers the name before
        /// anything looks it up.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

    [Description("The real or ranged real input pin of the component.")]
    [Category("OpenWire")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}

			// Unlike Hand, the old pin is disposed before the new one is built and registered;
			// oldInputPin holds that old, already disposed pin, not the assigned value.
			set
			{
				var oldInputPin = InputPin;
				VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
				// The passed pin is only read to build the new one, and this setter does not
				// dispose it.
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
                oldInputPin.Dispose();
			}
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

			set
			{
				System.IDisposable oldHand = __m_VCL_Hand;
				// The old Hand is removed from the child list before its replacement is added, and
				// it is disposed only after the new Hand exists.
				Remove_VCL_Child(__m_VCL_Hand);
				__m_VCL_Hand = new AngularGaugeHand(this, "Hand", value);
				VclProperty.DisposeElement<System.IDisposable>(ref oldHand);
				// The caller's instance is disposed after its settings have been copied, so it
				// must not be used after the assignment.
				value.Dispose();
			}
		}

    [DefaultValue(0.0)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [Browsable(true)]
		public override double Value
		{
			get
			{
				// Delegates to the base getter, which prefers a pending stored value, then the
				// native value, then 0.
				return base.Value;
			}

			set
			{
				// The base setter keeps the value in temporary storage while there is no handle or
				// while storage exists, and otherwise writes it to the native control.
				base.Value = value;
			}

		}
    
    /// <summary>
    /// The input pin is registered before the base registers its own pins; unregistering follows
    /// the same order.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
        base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
        // The pin is unregistered before the base unregisters its own pins, the same order used
        // when registering.
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
        base._VCL_UnRegisterPins();
    }

    /// <summary>
    /// Only Hand is handled here; Value storage and Range are cleared by the base.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __m_VCL_Hand.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Does nothing while m_InUpdate is nonzero; outside AddRange, re-creating the native instance
    /// also drops pending stored values.
    /// </summary>
    public override void MakeVCLInstance(bool FromAddRange)
    {
        // If this is called while a constructor has m_InUpdate raised, it returns at once and
        // nothing is re-created.
        if(m_InUpdate != 0)
            return;

        // Opened is false here, so OpenVcl runs again and the native instance is re-created, along
        // with a new pin and a new Hand.
        _VCL_InitializeDefaults( false, false );

        // On the AddRange path the stored values are kept, so a later VCL_PopulateFromStorage can
        // still apply them.
        if( ! FromAddRange )
            VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Passes from_default true to the base and opens the native class with FormInitSection false.
    /// </summary>
    public ExternalGaugeHandElement() : base(null, null, true)
    {
        _VCL_InitializeDefaults(false, false);
    }
    public ExternalGaugeHandElement(System.ComponentModel.IComponent root) : base(null, root, false)
    {
        // While m_InUpdate is 1, the OpenVcl argument (m_FromDesignMode || m_InUpdate == 0)
        // reduces to m_FromDesignMode.
        ++m_InUpdate;
        _VCL_InitializeDefaults((root  != null), false);
        --m_InUpdate;
    }
    public ExternalGaugeHandElement(bool FormInitSection) : base(null, null, false)
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }
    public ExternalGaugeHandElement(System.ComponentModel.IComponent root,  bool FormInitSection) : base(null, root, false)
    {
        // This overload raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument
        // is not forced to false.
        ++m_InLayerUpdate;
		
		_VCL_InitializeDefaults((root  != null), false);

        --m_InLayerUpdate;
	}
    
    /// <summary>
    /// Runs only the base constructor chain, so neither the pin nor Hand is created here.
    /// </summary>
    protected ExternalGaugeHandElement(System.ComponentModel.IContainer container,  System.ComponentModel.IComponent root,  bool from_default) : base(container, root, from_default)
	{
	}


    static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();

    }

    /// <summary>
    /// The pin is disposed and re-created on every call, so repeated initialization never leaves
    /// two pins registered.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  	{
			// Runs before OpenVcl, and the returned pointer is discarded.
			_LoadVCLLibrary_();

      if( ! Opened )
          OpenVcl( "TILExternalGaugeHandElement", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 )), true );

      // Opened is passed as true so the base chain does not open a second native class; the base
      // also replaces Range at this step.
      base._VCL_InitializeDefaults( FormInitSection, true );
      // The existing pin is released before its replacement is created and registered, so a
      // repeated call leaves one registered pin.
      VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
      __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
      OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
      System.IDisposable oldHand = __m_VCL_Hand;
      Remove_VCL_Child(__m_VCL_Hand);
      __m_VCL_Hand = new AngularGaugeHand(this, "Hand");
      VclProperty.DisposeElement<System.IDisposable>(ref oldHand);
  	}


    
    ~ExternalGaugeHandElement() // destructor
    {
      Dispose( false );
    }
    
    /// <summary>
    /// The pin goes through OWPinDispose before its wrapper is released, then Hand, and the base is
    /// disposed last.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {    
        // The pin goes through OWPinDispose while the field still refers to it, because
        // DisposeElement then releases the field.
        OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		VclProperty.DisposeElement<AngularGaugeHand>( ref __m_VCL_Hand );

        // The base runs last and releases Range and its own resources.
        base.__INT_Disposed( disposing );
    }

    /// <summary>
    /// Owned by this element: replaced on each initialization and on each InputPin assignment, and
    /// released in __INT_Disposed.
    /// </summary>
    private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
    /// <summary>
    /// Owned by this element: a child replaced on each initialization and on each Hand assignment,
    /// and released in __INT_Disposed.
    /// </summary>
    private AngularGaugeHand __m_VCL_Hand;
}
}
namespace Ixvotix.InstrumentLab.LocalImports {
	/// <summary>
	/// Declares the native get and set entry points for InputPin, Hand and Value; each takes the
	/// native instance handle as its first argument.
	/// </summary>
	internal class ExternalGaugeHandElement
	{
    
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeHandElement_o_GetProperty_o_InputPin", SetLastError=true)]
        public static extern  /* System::TObject* */ IntPtr ILAngularGauge_o_TILExternalGaugeHandElement_o_GetProperty_o_InputPin( /* TIL::TILExternalGaugeHandElement* */ IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeHandElement_o_SetProperty_o_InputPin", SetLastError=true)]
        public static extern void ILAngularGauge_o_TILExternalGaugeHandElement_o_SetProperty_o_InputPin( /* TIL::TILExternalGaugeHandElement* */ IntPtr _Instance,  /* System::TObject* */ IntPtr _Value);


        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeHandElement_o_GetProperty_o_Hand", SetLastError=true)]
        public static extern  /* System::TObject* */ IntPtr ILAngularGauge_o_TILExternalGaugeHandElement_o_GetProperty_o_Hand( /* TIL::TILExternalGaugeHandElement* */ IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeHandElement_o_SetProperty_o_Hand", SetLastError=true)]
        public static extern void ILAngularGauge_o_TILExternalGaugeHandElement_o_SetProperty_o_Hand( /* TIL::TILExternalGaugeHandElement* */ IntPtr _Instance,  /* System::TObject* */ IntPtr _Value);


        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeHandElement_o_GetProperty_o_Value", SetLastError=true)]
        public static extern double ILAngularGauge_o_TILExternalGaugeHandElement_o_GetProperty_o_Value( /* TIL::TILExternalGaugeHandElement* */ IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeHandElement_o_SetProperty_o_Value", SetLastError=true)]
        public static extern void ILAngularGauge_o_TILExternalGaugeHandElement_o_SetProperty_o_Value( /* TIL::TILExternalGaugeHandElement* */ IntPtr _Instance, double _Value);
    
}
}
