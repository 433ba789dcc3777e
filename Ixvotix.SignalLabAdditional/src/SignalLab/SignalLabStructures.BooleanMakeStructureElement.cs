/*
 * Exposes a native Boolean make-structure element to .NET with a single OpenWire sink pin for its
 * input and a SetValue that passes the Boolean to the native instance found through
 * Get_Own_Handle. Each constructor chains to the base constructor of the same shape and then calls
 * _VCL_InitMembers, which creates and registers the pin, from another element's pin when one is
 * passed. The pin is registered or unregistered before the base class does the same for its own
 * pins, and on disposal it is released before the base teardown.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
	[ ToolboxItem(false) ]
	[ Description( "Boolean Make Structure Element") ]
	public class BooleanMakeStructureElement : TypedMakeStructureElement
	{
		/// <summary>
		/// Records which managed type stands for the native class name; this runs once, before the
		/// first use of the type.
		/// </summary>
		static BooleanMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBooleanMakeStructureElement", "Ixvotix.SignalLab.BooleanMakeStructureElement");
		}

		/// <summary>
		/// Its only job is to be called: touching a static member makes the runtime run the static
		/// constructor, and with it the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[ Category( "OpenWire") ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Browsable(true) ]
		[ Description( "The Boolean Input Pin of the element.") ]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The old pin is captured before DisposeElement receives the field by reference,
				// so it can still be disposed once the new pin, built from the assigned value, is
				// registered.
				OpenWire.Proxy.SinkPin VCL_property_value = InputPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				VCL_property_value.Dispose();
			}

		}

		public void SetValue( bool AValue )
		{
			LocalImports.BooleanMakeStructureElement.SLStructure_o_TSLBooleanMakeStructureElement_o_Method_o_SetValue_o_Boolean( Get_Own_Handle(), AValue);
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

		void _VCL_InitMembers( Vcl.IVclContainer container, BooleanMakeStructureElement other )
		{
			// A copied element gets a pin built from the source element's input pin; otherwise a
			// new default pin is created, and either way it is registered.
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

		public BooleanMakeStructureElement() : base()
		{
			_VCL_InitMembers( null, null );

		}

		public BooleanMakeStructureElement( Vcl.IVclContainer container ): base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BooleanMakeStructureElement( Vcl.IVclContainer container, string property_name ): base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public BooleanMakeStructureElement( Vcl.IVclContainer container, string property_name, BooleanMakeStructureElement other ): base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BooleanMakeStructureElement(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		public BooleanMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ): base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public BooleanMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, BooleanMakeStructureElement other ): base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		~ BooleanMakeStructureElement()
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
