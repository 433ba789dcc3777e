/*
 * Exposes a native alpha color make-structure element to .NET, holding one OpenWire sink pin for
 * its input and forwarding SetValue through the local imports together with the element's own
 * native handle. Every constructor first runs the matching base constructor and then
 * _VCL_InitMembers, which creates and registers the pin, building it from another element's pin
 * when one is given. Registration and unregistration handle this class's pin before calling the
 * base class, and disposal releases the pin before the base teardown runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
	[ ToolboxItem(false) ]
	[ Description( "Alpha Color Make Structure Element") ]
	public class AlphaColorMakeStructureElement : TypedMakeStructureElement
	{
		/// <summary>
		/// Maps the native class name to this managed type name once per type, before the class is
		/// first used.
		/// </summary>
		static AlphaColorMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLAlphaColorMakeStructureElement", "Ixvotix.SignalLab.AlphaColorMakeStructureElement");
		}

		/// <summary>
		/// The empty body is enough: calling any static member runs the static constructor first,
		/// so this forces the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[ Category( "OpenWire") ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Browsable(true) ]
		[ Description( "The Alpha Color Input Pin of the element.") ]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The current pin is kept in a local because the field goes to DisposeElement by
				// reference; the saved pin is disposed only after the replacement built from the
				// assigned value is registered.
				OpenWire.Proxy.SinkPin VCL_property_value = InputPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				VCL_property_value.Dispose();
			}

		}

		public void SetValue( Color AValue )
		{
			LocalImports.AlphaColorMakeStructureElement.SLStructure_o_TSLAlphaColorMakeStructureElement_o_Method_o_SetValue_o_TAlphaColor( Get_Own_Handle(), AValue);
		}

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

		void _VCL_InitMembers( Vcl.IVclContainer container, AlphaColorMakeStructureElement other )
		{
			// With another element given, the new pin is built from that element's pin; otherwise
			// a fresh pin is made, and both cases register it.
			if( other != null )
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			}

			else
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			}
		}

		public AlphaColorMakeStructureElement() : base()
		{
			_VCL_InitMembers( null, null );

		}

		public AlphaColorMakeStructureElement( Vcl.IVclContainer container ): base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public AlphaColorMakeStructureElement( Vcl.IVclContainer container, string property_name ): base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public AlphaColorMakeStructureElement( Vcl.IVclContainer container, string property_name, AlphaColorMakeStructureElement other ): base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public AlphaColorMakeStructureElement(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		public AlphaColorMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ): base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public AlphaColorMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, AlphaColorMakeStructureElement other ): base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		~ AlphaColorMakeStructureElement()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}

	}
}
