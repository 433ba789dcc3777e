/*
 * Block generator base that owns one OpenWire source pin, OutputPin, on top of the buffer
 * generator behaviour. _VCL_InitializeDefaults creates and registers the pin. The
 * _VCL_RegisterPins and _VCL_UnRegisterPins pair re-registers or removes it around the base's own
 * pins, and __INT_Disposed reports it deleted and disposes it. Assigning OutputPin builds a fresh
 * SourcePin around the assigned value and registers that pin.
 */
using System.ComponentModel;
using System.Drawing.Design;
using OpenWire;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[Description( "Base abstract class for Binary(Raw) signal generators." )]
	public class CommonBlockGen : Ixvotix.SignalLab.CommonBufferGen
	{

		static CommonBlockGen()
		{
			TGlobalMap.RegisterVclName( "TSLCommonBlockGen", "Ixvotix.SignalLab.CommonBlockGen" );
		}
		public static new void ____ForceInit____()
		{
		}
			/// <summary>
			/// Backing pin, null until _VCL_InitializeDefaults creates it.
			/// </summary>
			OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	[Category("OpenWire")]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[Description( "The output pin of the component." )]
	public virtual  OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}
		set
		{
			OpenWire.Proxy.SourcePin OldObject = OutputPin;
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			// The new pin wraps the assigned value under the name "OutputPin" and is registered
			// straight away.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin" , value);
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OldObject.Dispose();
		}
	}
		public override void _VCL_RegisterPins()
		{
			// This class registers its pin before the base registers its own, and unregistering
			// follows the same order.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
		public CommonBlockGen() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public CommonBlockGen( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( !( root is null ), false );
			m_InUpdate--;
		}
		public CommonBlockGen( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( !( container is null ), false );
			m_InUpdate--;
		}
		public CommonBlockGen( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public CommonBlockGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( !( root is null ), false );
			m_InLayerUpdate--;
		}
		protected CommonBlockGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The base runs first with Opened set to true; after that, any existing pin is
			// released and a fresh unconnected pin is created and registered.
			base._VCL_InitializeDefaults( FormInitSection, true );
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}
		~CommonBlockGen()
		{
			// The finalizer path runs disposal with disposing false.
			this.Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// The pin is reported deleted before it is disposed, and the base disposes its own
			// state last.
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			__m_VCL_OutputPin.Dispose(); 
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
