namespace Ixvotix.SignalLab
{
	/// <summary>
	///  Base abstract class for Binary (Raw) data filters.
	///</summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Base abstract class for Binary (Raw) data filters." )]
	public class CommonBinaryFilter : CommonFilter
	{
		static CommonBinaryFilter()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLCommonBinaryFilter", "Ixvotix.SignalLab.CommonBinaryFilter" );
		}

		public static void ____ForceInit____()
		{
		}

		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[ System.ComponentModel.Browsable( true )][ System.ComponentModel.Category( "OpenWire" ) ]
		[ System.ComponentModel.Description( "The output pin of the filter." ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			set
			{
				OpenWire.Proxy.SourcePin ___VCL_OldValue = __m_VCL_OutputPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				___VCL_OldValue.Dispose();
			}
		}

		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[ System.ComponentModel.Browsable( true )][ System.ComponentModel.Category( "OpenWire" ) ]
		[ System.ComponentModel.Description( "The input pin of the component." ) ]
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			set
			{
				OpenWire.Proxy.SinkPin ___VCL_OldValue = __m_VCL_InputPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				___VCL_OldValue.Dispose();
			}
		}

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );

			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );

			base._VCL_UnRegisterPins();
		}

		/** Standard constructor that accepts no arguments.*/
		public CommonBinaryFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/** Standard constructor that accepts an owner parameter.
		  * @param root Logical owner of the component.
		**/
		public CommonBinaryFilter( System.ComponentModel.IComponent root) : base( null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			-- m_InUpdate;
		}

		/** Standard constructor that accepts a container parameter.*/
		public CommonBinaryFilter( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( !( container == null ), false );
			-- m_InUpdate;
		}

		/** Constructor that accepts a single Boolean parameter indicating whether the component's properties 
		  * should be initialized to their default values within the constructor.
		  * @param FormInitSection If true, properties are set to their default values.
		**/
		public CommonBinaryFilter( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/** Constructor that accepts an owner and a sinle Boolean parameter indicating whether the component's properties 
		  * should be initialized to their default values within the constructor.
		  * @param root The owner of the current component and the other subcomponents, if any.
		  * @param FormInitSection If true, properties are set to their default values.
		**/
		public CommonBinaryFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			-- m_InLayerUpdate;
		}

		protected CommonBinaryFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		/** Initializes the default values of the component.
		  * @param FormInitSection If true, properties are set to their default values.
		  * @param Opened The component has already been loaded.
		**/
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

		}

		/** CommonBinaryFilter default destructor*/
		~CommonBinaryFilter()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			__m_VCL_OutputPin.Dispose();

			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			__m_VCL_InputPin.Dispose();

			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );

			base.__INT_Disposed( disposing );
		}
 

	}
}
