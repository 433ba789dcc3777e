/*
 * Base managed splitter component, mapped to native "TALBasicCommonSplitter", that owns one input
 * SinkPin and one output PinList. _VCL_InitializeDefaults runs the base first, then disposes and
 * recreates both pins and registers them with Pin.OWPinRegister. The register and unregister
 * overrides handle both pins before deferring to the base. Assigning either pin property builds a
 * new pin object from the given value and disposes the previous one. __INT_Disposed, which the
 * finalizer reaches through Dispose(false), releases both pins before the base disposal runs.
 */
using System.ComponentModel;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.AudioLab
{
	[Description("Abstract base class for audio splitter components.")]
	[ToolboxItem(false)] public class BasicCommonSplitter : VclComponent
	{
		static BasicCommonSplitter()
		{
			TGlobalMap.RegisterVclName( "TALBasicCommonSplitter", "Ixvotix.AudioLab.BasicCommonSplitter" );
		}

		public new static void ____ForceInit____()
		{
		}

		[Category("OpenWire")]
		[Description("The input pin of the component.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
		public virtual SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The old pin is captured first because DisposeElement takes the field by
				// reference. The new pin is registered before the old one is disposed.
				SinkPin _Old_Pin = InputPin;
				VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new SinkPin( this, "InputPin", value );
				Pin.OWPinRegister( __m_VCL_InputPin );
				((DisposableBase)_Old_Pin).Dispose();
			}
		}

		[Description("The output pins of the component.")]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
		[Browsable(true)]
		public virtual PinList OutputPins
		{
			get
			{
				return __m_VCL_OutputPins;
			}
			set
			{
				// Uses the same capture, replace, register and dispose order as InputPin, applied
				// to the output pin list.
				PinList _Old_Pins = OutputPins;
				VclProperty.DisposeElement( ref __m_VCL_OutputPins );
				__m_VCL_OutputPins = new PinList( this, "OutputPins", value );
				Pin.OWPinRegister( __m_VCL_OutputPins );
				((DisposableBase)_Old_Pins).Dispose();
			}
		}

		public override void _VCL_RegisterPins()
		{
			// This class's pins are registered before the base registers its own.
			Pin.OWPinRegister( __m_VCL_InputPin );
			Pin.OWPinRegister( __m_VCL_OutputPins );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// This class's pins are reported deleted before the base unregisters.
			Pin.OWPinDeleted( __m_VCL_InputPin );
			Pin.OWPinDeleted( __m_VCL_OutputPins );
			base._VCL_UnRegisterPins();
		}

		public BasicCommonSplitter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicCommonSplitter( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public BasicCommonSplitter( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public BasicCommonSplitter( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicCommonSplitter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}

		protected BasicCommonSplitter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Base initialization runs first. Each pin is then disposed and recreated, so repeated
			// initialization replaces the pins rather than adding more.
			base._VCL_InitializeDefaults( FormInitSection, true );
			VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new SinkPin( this, "InputPin" );
			Pin.OWPinRegister( __m_VCL_InputPin );
			VclProperty.DisposeElement( ref __m_VCL_OutputPins );
			__m_VCL_OutputPins = new PinList( this, "OutputPins" );
			Pin.OWPinRegister( __m_VCL_OutputPins );
		}

		~BasicCommonSplitter()
		{
			// Passes false, following the standard dispose pattern for calls made from a
			// finalizer.
			Dispose( false );
		}


		protected override void __INT_Disposed( bool disposing )
		{
			// Pins are first passed to OWPinDispose, then their fields are released, and the base
			// disposal runs last.
			Pin.OWPinDispose( __m_VCL_InputPin );
			Pin.OWPinDispose( __m_VCL_OutputPins );
			VclProperty.DisposeElement( ref __m_VCL_InputPin );
			VclProperty.DisposeElement( ref __m_VCL_OutputPins );
			base.__INT_Disposed( disposing );
		}

		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		private OpenWire.Proxy.PinList __m_VCL_OutputPins;
	}
}
