/*
 * Adds a class-output source pin to the classifier template and registers a VCL class name for the
 * type. _VCL_InitializeDefaults creates and registers the pin after the base has set up its own
 * parts. _VCL_RegisterPins and _VCL_UnRegisterPins handle this pin and then pass on to the base.
 * __INT_Disposed releases the pin before base teardown.
 */
using System.ComponentModel;
using Vcl;
using Ixvotix;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;
using OpenWire;

using Ixvotix.IntelligenceLab;
using System.Drawing.Design;

namespace Ixvotix.IntelligenceLab{
	[ToolboxItem(false), Description("Basic abstract class for classifier components.")]
	public class BasicClassifier : SimpleBasicClassifierTemplate	{
		public new static void ____ForceInit____(){}
		/// <summary>
		/// Runs once before the type is first used and maps the VCL class name to this .NET type
		/// name in the global map.
		/// </summary>
		static BasicClassifier()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILBasicClassifier", "Ixvotix.IntelligenceLab.BasicClassifier" );
		}

        OpenWire.Proxy.SourcePin __m_VCL_ClassOutputPin;
 		[Category("OpenWire"), Description("The class Output Pin of the classifier.")]
        [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        public virtual OpenWire.Proxy.SourcePin ClassOutputPin
        {
            get { return __m_VCL_ClassOutputPin; }
            // Replacing the pin disposes the current one through DisposeElement, builds a new
            // SourcePin named "ClassOutputPin" from the assigned value and registers it with
            // OpenWire.
            set
            {
				var LOldValue = ClassOutputPin;
				VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_ClassOutputPin );
				__m_VCL_ClassOutputPin = new OpenWire.Proxy.SourcePin( this, "ClassOutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClassOutputPin );
				LOldValue.Dispose();
            }
        }

		/// <summary>
		/// Registers this level's pin first and then calls the base, so each pin in the class chain
		/// ends up registered.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClassOutputPin );

			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Mirrors _VCL_RegisterPins: this level's pin is marked deleted before the base handles
		/// its own pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ClassOutputPin );
			base._VCL_UnRegisterPins();
		}

		// Constructors...
		public BasicClassifier() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
		/// <summary>
		/// m_InUpdate is raised for the duration of initialization, and whether root is non-null
		/// stands in as the FormInitSection flag.
		/// </summary>
		public BasicClassifier( System.ComponentModel.IComponent root )	: base( null, root, false ) { ++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate; }
		public BasicClassifier( System.ComponentModel.IContainer container ) : base( container, null, false ) { ++m_InUpdate; _VCL_InitializeDefaults( container != null, false ); --m_InUpdate; }
		public BasicClassifier( bool FormInitSection )	: base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
		public BasicClassifier( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) { ++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InLayerUpdate; }
		/// <summary>
		/// Does no initialization of its own, so derived classes can chain through it and run their
		/// own _VCL_InitializeDefaults, which reaches this class's version through base.
		/// </summary>
		protected BasicClassifier( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}

		/// <summary>
		/// Opened is not read here, and the base always receives true. Calling the base first means
		/// the template's input pin and Threading object exist before this pin is created.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_ClassOutputPin );
			__m_VCL_ClassOutputPin = new OpenWire.Proxy.SourcePin( this, "ClassOutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClassOutputPin );
		}
		~BasicClassifier()
		{
			Dispose( false );
		}

		/// <summary>
		/// The pin is released from OpenWire and disposed before the base call, which then tears
		/// down the pins and children of the parent classes.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ClassOutputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_ClassOutputPin );
			base.__INT_Disposed(disposing);
		}
	} // BasicClassifier
} // Namespace
