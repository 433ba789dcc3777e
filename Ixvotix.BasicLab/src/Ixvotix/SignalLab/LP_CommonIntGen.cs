/*
 * Wraps a native integer-signal generator that owns one OpenWire output pin. Every constructor
 * reaches _VCL_InitializeDefaults, which builds and registers a new SourcePin. Assigning OutputPin
 * swaps in a pin constructed around the given value, and teardown unregisters the pin before
 * disposing it. The register and unregister overrides handle this pin before calling the base, so
 * pins from the base go through the same steps. Native accessors for the pin live in LocalImports.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;
using System.ComponentModel;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
/// <summary>
/// These P/Invoke declarations act on a native instance handle. SetLastError keeps the native error
/// code available to Marshal.GetLastWin32Error.
/// </summary>
internal class  CommonIntGen
{
	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonGen_o_TSLCommonIntGen_o_GetProperty_o_OutputPin", SetLastError = true) ]
	public extern static System.IntPtr SLCommonGen_o_TSLCommonIntGen_o_GetProperty_o_OutputPin(System.IntPtr _Instance);

	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonGen_o_TSLCommonIntGen_o_SetProperty_o_OutputPin", SetLastError = true) ]
	public extern static void SLCommonGen_o_TSLCommonIntGen_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);

}
}
} //namespace Ixvotix.SignalLab

#region Ixvotix.SignalLab.CommonIntGen

namespace Ixvotix.SignalLab
{
/// <summary>
/// Description: Base abstract class for Integer signal generators.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Base abstract class for Integer signal generators.")]
public class CommonIntGen : Ixvotix.SignalLab.CommonBufferGen
{
	static CommonIntGen()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLCommonIntGen", "Ixvotix.SignalLab.CommonIntGen" );
	}

	new public static void ____ForceInit____() {}

	/// <summary>
	/// Holds the pin currently exposed as OutputPin. It is rebuilt by the setter and by
	/// _VCL_InitializeDefaults and released in __INT_Disposed.
	/// </summary>
	OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	/// <summary>
	/// Description: The Output Pin of the component.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Category( "OpenWire" )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description("The Output Pin of the component.")]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get { return __m_VCL_OutputPin; }
		set
		{
			// Captures the old pin before DisposeElement takes the field by reference, so that pin
			// is disposed only after the new one is registered.
			OpenWire.Proxy.SourcePin eOldProperty = this.OutputPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			eOldProperty.Dispose();

		}
	}
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
		base._VCL_RegisterPins();
	}
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
		base._VCL_UnRegisterPins();
	}
	public CommonIntGen() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	public CommonIntGen( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	public CommonIntGen( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	public CommonIntGen( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	public CommonIntGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	protected CommonIntGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	/// <summary>
	/// Not an override, so each constructor calls this version. It always passes true for Opened to
	/// the base, then replaces any existing pin with a new SourcePin named OutputPin and registers
	/// it.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		base._VCL_InitializeDefaults(FormInitSection, true);
		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin");
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
	}
	~CommonIntGen()
	{
		Dispose( false );
	}
	/// <summary>
	/// Order matters here: the pin is unregistered, then disposed, and only then does the base
	/// cleanup run.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
		__m_VCL_OutputPin.Dispose();
		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		base.__INT_Disposed(disposing);
	}
} //class Ixvotix.SignalLab.CommonIntGen
}
#endregion // Class Ixvotix.SignalLab.CommonIntGen
