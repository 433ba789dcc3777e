/*
 * Wraps a native 8-bit signed integer make-structure element as a .NET component that owns one
 * OpenWire sink pin named "InputPin". Construction runs the base constructor and then
 * _VCL_InitMembers, which creates and registers the pin. SetValue forwards a value to the native
 * instance, the _VCL_*Pins overrides register and unregister the pin, and __INT_Disposed disposes
 * the pin ahead of the base cleanup.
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
/// ToolboxItem(false) hides the type from the designer toolbox. It extends
/// TypedMakeStructureElement only by the pin and SetValue.
/// </summary>
[System.ComponentModel.Description("8 bit Integer Make Structure Element")]
[System.ComponentModel.ToolboxItem(false)]
public class Int8MakeStructureElement : TypedMakeStructureElement
{
	/// <summary>
	/// Runs once per type, before first use, and records the VCL name to .NET name mapping in
	/// TGlobalMap.
	/// </summary>
	static Int8MakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLInt8MakeStructureElement", "Ixvotix.SignalLab.Int8MakeStructureElement" );
	}

    /// <summary>
    /// An empty method whose call only triggers the static constructor and so the name
    /// registration.
    /// </summary>
    public static void ____ForceInit____() { }
//SLStructure::TSLInt8MakeStructureElement: TSLInt8MakeStructureElement
	SinkPin __m_VCL_InputPin;
	/// <summary>
	/// The attributes show the pin in the property grid under "OpenWire" and let the designer
	/// serialize it.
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

		// The old pin is taken before the field goes by reference to DisposeElement. A new pin is
		// then made from value and registered, and the saved pin is disposed at the end.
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
	/// No managed range check takes place. sbyte holds -128..127, so an unchecked (sbyte)200
	/// reaches the native side as -56.
	/// </summary>
	public /* SignalLab::TSLInt8MakeStructureElement::*/ void SetValue( /*Int8*/ sbyte AValue )
	{
//SLStructure::TSLInt8MakeStructureElement: TSLInt8MakeStructureElement
		LocalImports.Int8MakeStructureElement.SLStructure_o_TSLInt8MakeStructureElement_o_Method_o_SetValue_o_Int8( Get_Own_Handle(), AValue );
	}

	/// <summary>
	/// The own pin is registered first and the base pins second; unregistering follows the same
	/// order.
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
	/// With no other element, a new empty pin is created. With one, other.InputPin is given to the
	/// new pin's constructor. The pin is registered in either case.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, Int8MakeStructureElement other )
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

	public Int8MakeStructureElement() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public Int8MakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public Int8MakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public Int8MakeStructureElement( Vcl.IVclContainer container, string property_name, Int8MakeStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public Int8MakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public Int8MakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, Int8MakeStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public Int8MakeStructureElement( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// The finalizer calls Dispose(false) because it runs on the garbage collector's behalf.
	/// </summary>
	~Int8MakeStructureElement()
	{
		Dispose( false );
	}

	/// <summary>
	/// The pin is disposed through OWPinDispose and DisposeElement before the base class disposes
	/// its own state.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		Pin.OWPinDispose( __m_VCL_InputPin );
		VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
		base.__INT_Disposed( disposing );
	}

}
} // namespace Ixvotix.SignalLab
