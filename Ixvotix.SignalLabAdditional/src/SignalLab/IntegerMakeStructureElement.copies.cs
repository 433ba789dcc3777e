/*
 * Wraps a native 32-bit integer make-structure element as a .NET component with a single OpenWire
 * sink pin. Each constructor calls the base constructor and then _VCL_InitMembers to create and
 * register "InputPin". SetValue hands a value to the native instance identified by
 * Get_Own_Handle(). Pin registration is mirrored in _VCL_RegisterPins and _VCL_UnRegisterPins, and
 * __INT_Disposed disposes the pin before the base cleanup.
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
/// ToolboxItem(false) keeps the type out of the toolbox. It adds the input pin and an int SetValue
/// to TypedMakeStructureElement.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Integer Make Structure Element")]
public class IntegerMakeStructureElement : TypedMakeStructureElement
{
	/// <summary>
	/// Runs once before the type is first used and registers the VCL name of the class against this
	/// .NET type name.
	/// </summary>
	static IntegerMakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLIntegerMakeStructureElement", "Ixvotix.SignalLab.IntegerMakeStructureElement" );
	}

    /// <summary>
    /// An empty body; calling it guarantees that the static constructor, and so the registration,
    /// has run.
    /// </summary>
    public static void ____ForceInit____() { }
//SLStructure::TSLIntegerMakeStructureElement: TSLIntegerMakeStructureElement
	SinkPin __m_VCL_InputPin;
	/// <summary>
	/// These attributes list the pin under "OpenWire" in the property grid and make the designer
	/// persist it.
	/// </summary>
	[Browsable(true)]
	[Description( "The Integer Input Pin of the element." )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Category("OpenWire")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}

		// The old pin is saved first, because the field is passed by reference to DisposeElement.
		// A new pin is then built from value and registered, and the saved pin is disposed last.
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
	/// The value goes to native code unchecked. The int range is -2147483648..2147483647, so an
	/// unchecked (int)3000000000L arrives as -1294967296.
	/// </summary>
	public /* SignalLab::TSLIntegerMakeStructureElement::*/ void SetValue( /*Integer*/ int AValue )
	{
//SLStructure::TSLIntegerMakeStructureElement: TSLIntegerMakeStructureElement
		LocalImports.IntegerMakeStructureElement.SLStructure_o_TSLIntegerMakeStructureElement_o_Method_o_SetValue_o_Integer( Get_Own_Handle(), AValue );
	}

	/// <summary>
	/// Registers the own pin, then lets the base class register its pins; unregistering keeps this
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
	/// If other is null, a fresh pin is made. Otherwise other.InputPin is passed into the new pin's
	/// constructor. Both paths register the result.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, IntegerMakeStructureElement other )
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

	public IntegerMakeStructureElement() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public IntegerMakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public IntegerMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public IntegerMakeStructureElement( Vcl.IVclContainer container, string property_name, IntegerMakeStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public IntegerMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public IntegerMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, IntegerMakeStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public IntegerMakeStructureElement( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// The finalizer runs cleanup with Dispose(false), since no user code is calling it.
	/// </summary>
	~IntegerMakeStructureElement()
	{
		Dispose( false );
	}

	/// <summary>
	/// The pin goes through OWPinDispose and DisposeElement before the base class runs its cleanup.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		Pin.OWPinDispose( __m_VCL_InputPin );
		VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
		base.__INT_Disposed( disposing );
	}

}
} // namespace Ixvotix.SignalLab
