/*
 * Wraps a native DirectShow filter component that carries audio through four OpenWire pin lists:
 * audio input and output, and raw input and output. _VCL_InitializeDefaults opens the native
 * object by name and lets the base initialize, then creates each pin list and registers it with
 * OpenWire at once. _VCL_RegisterPins and _VCL_UnRegisterPins walk the same four lists before
 * calling the base. Disposal first tells OpenWire that each list is going away, and only then
 * disposes the lists. The m_InUpdate counter, raised by the root and container constructors,
 * affects both the OpenVcl flag and MakeVCLInstance.
 */
namespace Ixvotix.AudioLab
{
	[ /* VCL.ToolboxItem */ global::System.ComponentModel.ToolboxItem(true) ]
	[ /* VCL.TypeConverter */ global::System.ComponentModel.TypeConverter( typeof( global::Vcl.VCLCopmonentConverter ) ) ]
	[ /* VCL.Description */ global::System.ComponentModel.Description("Passes audio trough a DirectShow filter.") ]
	[ /* VCL.ToolboxBitmap */ global::System.Drawing.ToolboxBitmap( typeof(global::LPResFinder), "Ixvotix.AudioLab.DSAudioFilter.bmp" ) ]
	[ /* VCL.Designer */ global::System.ComponentModel.Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" ) ]
	public class DSAudioFilter : DSCommonFilter
	{
		/// <summary>
		/// Registers the native class name TALDSAudioFilter against this type, once, before the
		/// type is first used.
		/// </summary>
		static DSAudioFilter()
		{
			global::Vcl.TGlobalMap.RegisterVclName("TALDSAudioFilter", "Ixvotix.AudioLab.DSAudioFilter");
		}

		/// <summary>
		/// Calling this empty method forces the static constructor, and so the name registration,
		/// to run.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		private global::OpenWire.Proxy.PinListOwner __m_VCL_InputPins;
		[ /* VCL.Browsable */ global::System.ComponentModel.Browsable(true) ]
		[ /* VCL.DesignerSerializationVisibility */ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content) ]
		[ /* VCL.Category */ global::System.ComponentModel.Category("OpenWire") ]
		[ /* VCL.Description */ global::System.ComponentModel.Description("The Audio Input Pins of the filter.") ]
		public virtual global::OpenWire.Proxy.PinListOwner InputPins
		{
			get { return __m_VCL_InputPins; }
			// Keeps a reference to the current list, disposes the field, and builds a new list
			// owned by this component from value. The new list is registered with OpenWire before
			// Dispose is called on the kept reference. Unlike the decompressor's setters, value
			// itself is not disposed.
			set 
			{
				global::OpenWire.Proxy.PinListOwner t__iDisposable = InputPins;
				global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>( ref __m_VCL_InputPins );
				__m_VCL_InputPins = new global::OpenWire.Proxy.PinListOwner(this, "InputPins", value);
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
				t__iDisposable.Dispose();
			}
		}

		private global::OpenWire.Proxy.PinListOwner __m_VCL_OutputPins;
		[ /* VCL.Browsable */ global::System.ComponentModel.Browsable(true) ]
		[ /* VCL.DesignerSerializationVisibility */ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content) ]
		[ /* VCL.Category */ global::System.ComponentModel.Category("OpenWire") ]
		[ /* VCL.Description */ global::System.ComponentModel.Description("The output pins of the component.") ]
		public virtual global::OpenWire.Proxy.PinListOwner OutputPins
		{
			get { return __m_VCL_OutputPins; }
			// Same order as InputPins: the new list is registered before the kept reference to the
			// old one is disposed.
			set 
			{
				global::OpenWire.Proxy.PinListOwner t__iDisposable = OutputPins;
				global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>( ref __m_VCL_OutputPins );
				__m_VCL_OutputPins = new global::OpenWire.Proxy.PinListOwner(this, "OutputPins", value);
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
				t__iDisposable.Dispose();
			}
		}

		private global::OpenWire.Proxy.PinListOwner __m_VCL_RawInputPins;
		[ /* VCL.Browsable */ global::System.ComponentModel.Browsable(true) ]
		[ /* VCL.DesignerSerializationVisibility */ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content) ]
		[ /* VCL.Category */ global::System.ComponentModel.Category("OpenWire") ]
		[ /* VCL.Description */ global::System.ComponentModel.Description("The raw input pins of the component.") ]
		public virtual global::OpenWire.Proxy.PinListOwner RawInputPins
		{
			get { return __m_VCL_RawInputPins; }
			// Follows the InputPins order of capture, dispose, rebuild and register.
			set 
			{
				global::OpenWire.Proxy.PinListOwner t__iDisposable = RawInputPins;
				global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>( ref __m_VCL_RawInputPins );
				__m_VCL_RawInputPins = new global::OpenWire.Proxy.PinListOwner(this, "RawInputPins", value);
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawInputPins );
				t__iDisposable.Dispose();
			}
		}

		private global::OpenWire.Proxy.PinListOwner __m_VCL_RawOutputPins;
		[ /* VCL.Browsable */ global::System.ComponentModel.Browsable(true) ]
		[ /* VCL.DesignerSerializationVisibility */ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content) ]
		[ /* VCL.Category */ global::System.ComponentModel.Category("OpenWire") ]
		[ /* VCL.Description */ global::System.ComponentModel.Description("The raw output pins of the component.") ]
		public virtual global::OpenWire.Proxy.PinListOwner RawOutputPins
		{
			get { return __m_VCL_RawOutputPins; }
			// Follows the InputPins order of capture, dispose, rebuild and register.
			set 
			{
				global::OpenWire.Proxy.PinListOwner t__iDisposable = RawOutputPins;
				global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>( ref __m_VCL_RawOutputPins );
				__m_VCL_RawOutputPins = new global::OpenWire.Proxy.PinListOwner(this, "RawOutputPins", value);
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawOutputPins );
				t__iDisposable.Dispose();
			}
		}

		/// <summary>
		/// Registers all four lists with OpenWire before the base registers its own pins;
		/// _VCL_UnRegisterPins mirrors this order.
		/// </summary>
		public override void _VCL_RegisterPins()	
		{
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawInputPins );
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawOutputPins );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// OWPinDeleted goes to each list in the same order as registration, and then the base
		/// unregisters its pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins );
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPins );
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_RawInputPins );
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_RawOutputPins );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Skipped while m_InUpdate is nonzero, as it is inside the root and container
		/// constructors. Otherwise it initializes and, unless reached from AddRange, destroys the
		/// internal storage afterwards.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if (m_InUpdate != 0)
				return;

			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				this.VCL_DestroyIntStorage();
		}

		public DSAudioFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults(false, false);
		}

		/// <summary>
		/// While m_InUpdate is 1, OpenVcl gets false for its third flag unless m_FromDesignMode is
		/// set. The counter is back at its old value when the constructor returns.
		/// </summary>
		public DSAudioFilter(global::System.ComponentModel.IComponent root) : base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate --;
		}

		public DSAudioFilter(global::System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate --;
		}

		public DSAudioFilter(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		/// <summary>
		/// FormInitSection is not read; root != null is passed in its place. m_InLayerUpdate is
		/// raised instead of m_InUpdate, so the OpenVcl flag follows m_InUpdate as it already
		/// stands.
		/// </summary>
		public DSAudioFilter(global::System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate --;
		}

		protected DSAudioFilter(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}

		static private nint _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLab.Package.Get_Package();
		}

		/// <summary>
		/// The base call gets Opened as true, so the base is told the native object
		/// TALDSAudioFilter is already open. Only after it returns are the pin lists replaced. For
		/// each one, the old list is disposed and a new list is created under its property name and
		/// registered straight away.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl("TALDSAudioFilter", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);

			base._VCL_InitializeDefaults(FormInitSection, true);
			{
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>( ref __m_VCL_InputPins );
			__m_VCL_InputPins = new global::OpenWire.Proxy.PinListOwner(this, "InputPins");
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			}
			{
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>( ref __m_VCL_OutputPins );
			__m_VCL_OutputPins = new global::OpenWire.Proxy.PinListOwner(this, "OutputPins");
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
			}
			{
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>( ref __m_VCL_RawInputPins );
			__m_VCL_RawInputPins = new global::OpenWire.Proxy.PinListOwner(this, "RawInputPins");
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawInputPins );
			}
			{
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>( ref __m_VCL_RawOutputPins );
			__m_VCL_RawOutputPins = new global::OpenWire.Proxy.PinListOwner(this, "RawOutputPins");
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawOutputPins );
			}
		}

		~DSAudioFilter()
		{
			Dispose(false);
		}

		/// <summary>
		/// OpenWire is told of each list's disposal through OWPinDispose before any list is
		/// disposed, and then the base finishes. The finalizer reaches here with disposing false.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			global::OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPins);
			global::OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_OutputPins);
			global::OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_RawInputPins);
			global::OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_RawOutputPins);
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>(ref __m_VCL_InputPins);
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>(ref __m_VCL_OutputPins);
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>(ref __m_VCL_RawInputPins);
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.PinListOwner>(ref __m_VCL_RawOutputPins);
			base.__INT_Disposed(disposing);
		}
	}// Class
}// Namespace
