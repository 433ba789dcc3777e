/*
 * Base audio filter component that owns one sink pin and one source pin and keeps both registered
 * with OpenWire. The static constructor maps the VCL class name to this type. Each public
 * constructor runs _VCL_InitializeDefaults, which creates and registers both pins. Replacing a pin
 * through its property builds a new one from the assigned value before the old one is disposed.
 * Registration, unregistration and disposal each handle both pins before the base class runs.
 */
#pragma warning disable 1591

namespace Ixvotix.AudioLab
{
	/// <summary>Abstract base class for all the Audio filters.</summary>
	[System.ComponentModel.Description("Abstract base class for all the Audio filters.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class CommonFilter : Ixvotix.BasicLab.BasicCommonFilter
	{
		/// <summary>
		/// Empty; calling it touches the class, so the static constructor runs and the name mapping
		/// is in place before first use.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>The input pin of the filter.</summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.Description("The input pin of the filter.")]
		[System.ComponentModel.Browsable(true)]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			set
			{
				// The old pin is kept aside so it can be disposed after the new pin, built from
				// value, has been registered.
				var __Old = InputPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				__Old.Dispose();
			}
		}

		/// <summary>The output pin of the filter</summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.Description("The output pin of the filter")]
		[System.ComponentModel.Browsable(true)]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			set
			{
				var __Old = OutputPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				__Old.Dispose();
			}
		}
		/// <summary>
		/// Both pins are registered before the base class registers its own, and unregistering
		/// follows the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}

		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

		static CommonFilter()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALCommonFilter", "Ixvotix.AudioLab.CommonFilter" );
		}

		public CommonFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public CommonFilter( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// The base counter m_InUpdate is raised only while defaults are being set, then
			// restored; a root that is not null is passed as FormInitSection.
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}

		public CommonFilter( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}

		public CommonFilter( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public CommonFilter( System.ComponentModel.IComponent root,  bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate instead, and passes root != null rather than its
			// FormInitSection argument.
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

		/// <summary>
		/// Runs no initialization, so both pins stay null until _VCL_InitializeDefaults is called.
		/// </summary>
		protected CommonFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root,  bool from_default ) : base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The base always receives true for Opened; each pin slot is then disposed, refilled
			// and registered, so calling this again replaces both pins.
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}

		~CommonFilter()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// Each pin is told it is being disposed before its field is disposed and the base
			// cleanup runs.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}
	}
}

#pragma warning restore 1591
