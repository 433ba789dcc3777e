/*
 * Exposes a native color make-structure element to .NET, with one OpenWire sink pin for its input
 * and a SetValue that hands a Color to the local import, which converts it for the native instance
 * found through Get_Own_Handle. After the base constructor runs, every constructor calls
 * _VCL_InitMembers to create and register the pin, built from another element's pin when one is
 * supplied. This class registers, unregisters and releases its own pin first and then defers to
 * the base class.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
	[ ToolboxItem(false) ]
	[ Description( "Color Make Structure Element") ]
	public class ColorMakeStructureElement : TypedMakeStructureElement
	{
		/// <summary>
		/// Ties the native class name to this managed type name; the runtime runs this once, before
		/// the class is first used.
		/// </summary>
		static ColorMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLColorMakeStructureElement", "Ixvotix.SignalLab.ColorMakeStructureElement");
		}

		/// <summary>
		/// Empty on purpose: a call to any static member triggers the static constructor, so
		/// callers use this to make sure the name is registered.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[ Category( "OpenWire") ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Browsable(true) ]
		[ Description( "The Color Input Pin of the element.") ]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// Because DisposeElement takes the field by reference, the existing pin is saved
				// first and disposed last, after the replacement built from the assigned value has
				// been registered.
				OpenWire.Proxy.SinkPin VCL_property_value = InputPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				VCL_property_value.Dispose();
			}

		}

		public void SetValue( Color AValue )
		{
			LocalImports.ColorMakeStructureElement.SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor( Get_Own_Handle(), AValue);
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

		void _VCL_InitMembers( Vcl.IVclContainer container, ColorMakeStructureElement other )
		{
			// When another element is passed its input pin seeds the new pin; otherwise a default
			// pin is created, and each path registers the result.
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

		public ColorMakeStructureElement() : base()
		{
			_VCL_InitMembers( null, null );

		}

		public ColorMakeStructureElement( Vcl.IVclContainer container ): base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ColorMakeStructureElement( Vcl.IVclContainer container, string property_name ): base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ColorMakeStructureElement( Vcl.IVclContainer container, string property_name, ColorMakeStructureElement other ): base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ColorMakeStructureElement(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		public ColorMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ): base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ColorMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, ColorMakeStructureElement other ): base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		~ ColorMakeStructureElement()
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
