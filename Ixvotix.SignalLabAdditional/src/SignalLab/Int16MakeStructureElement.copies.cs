/*
 * Wraps a native 16-bit integer make-structure element as a .NET component with one OpenWire sink
 * pin. Every constructor runs the base constructor first and then _VCL_InitMembers, so the pin
 * exists and is registered for the object's whole life. SetValue sends values straight to the
 * native instance. The _VCL_*Pins overrides register and unregister the pin, and __INT_Disposed
 * releases it before the base class cleans up.
 */
using System;
using System.Collections.Generic; // List<...>
using System.ComponentModel;
using System.Drawing; // Size
using Ixvotix.SignalLab.LocalImports;

using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
/// <summary>
/// ToolboxItem(false) keeps this type out of the designer toolbox. Beyond TypedMakeStructureElement
/// it adds only the input pin and the typed SetValue call.
/// </summary>
[System.ComponentModel.Description("16 bit Integer Make Structure Element")]
[System.ComponentModel.ToolboxItem(false)]
public class Int16MakeStructureElement : TypedMakeStructureElement
{
	/// <summary>
	/// Runs once, before the type is first used, and maps the VCL class name to this .NET type name
	/// in TGlobalMap.
	/// </summary>
	static Int16MakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLInt16MakeStructureElement", "Ixvotix.SignalLab.Int16MakeStructureElement" );
	}

    /// <summary>
    /// The body is empty; calling it only forces the static constructor above to run, and with it
    /// the name registration.
    /// </summary>
    public static void ____ForceInit____() { }
//SLStructure::TSLInt16MakeStructureElement: TSLInt16MakeStructureElement
	SinkPin __m_VCL_InputPin;
	/// <summary>
	/// Browsable and DesignerSerializationVisibility.Visible make the pin appear in the property
	/// grid and get written out by the designer.
	/// </summary>
	[Category("OpenWire")]
	[Browsable(true)]
	[Description( "The Integer Input Pin of the element." )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}

		// The current pin is captured before the field is passed by reference to DisposeElement. A
		// new pin named "InputPin" is then built around value and registered, and the captured pin
		// is disposed last.
		set
		{
            SinkPin OldValue = InputPin;
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			Pin.OWPinRegister( __m_VCL_InputPin );
			OldValue.Dispose();
		}
	}

	/// <summary>
	/// Passes Get_Own_Handle() and the value to the native SetValue entry point, with no range
	/// check here. The short type limits the value to -32768..32767, and an unchecked cast such as
	/// (short)40000 arrives as -25536.
	/// </summary>
	public /* SignalLab::TSLInt16MakeStructureElement::*/ void SetValue( /*Int16*/ short AValue )
	{
//SLStructure::TSLInt16MakeStructureElement: TSLInt16MakeStructureElement
		LocalImports.Int16MakeStructureElement.SLStructure_o_TSLInt16MakeStructureElement_o_Method_o_SetValue_o_Int16( Get_Own_Handle(), AValue );
	}

	/// <summary>
	/// The own pin is registered before the base class registers its pins, and _VCL_UnRegisterPins
	/// keeps the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		Pin.OWPinRegister( __m_VCL_InputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		Pin.OWPinDeleted( __m_VCL_InputPin );
		base._VCL_UnRegisterPins();
	}
	/// <summary>
	/// A null other gives a fresh pin. Otherwise other.InputPin is passed to the new pin's
	/// constructor. Both branches register the pin right away.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, Int16MakeStructureElement other )
	{
		if(other == null)
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
			Pin.OWPinRegister( __m_VCL_InputPin );
		}
		else
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", other.InputPin );
			Pin.OWPinRegister( __m_VCL_InputPin );
		}
	}

	public Int16MakeStructureElement() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public Int16MakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public Int16MakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public Int16MakeStructureElement( Vcl.IVclContainer container, string property_name, Int16MakeStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public Int16MakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public Int16MakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, Int16MakeStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public Int16MakeStructureElement( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Reached only from the garbage collector, so it calls Dispose with false.
	/// </summary>
	~Int16MakeStructureElement()
	{
		Dispose( false );
	}

	/// <summary>
	/// Calls OWPinDispose and then DisposeElement on the pin before handing control to the base
	/// class's cleanup.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		Pin.OWPinDispose( __m_VCL_InputPin );
		VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
		base.__INT_Disposed( disposing );
	}

}
} // namespace Ixvotix.SignalLab
