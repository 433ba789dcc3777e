/*
 * Gives a threaded, enable-able filter a single video input pin and ties that pin's lifetime to
 * the component. Construction sets up the base defaults and then creates and registers a fresh
 * pin. Assigning InputPin replaces the pin with one wrapping the assigned value. _VCL_RegisterPins
 * and _VCL_UnRegisterPins register or remove the pin alongside the base pins, and disposal
 * releases the pin before the base class tears down.
 */
namespace Ixvotix
{
namespace VideoLab
{

[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description( "Basic abstract class for filters with video input." )]
public class SinkFilter : Ixvotix.BasicLab.BasicThreadedEnableFilter
{
	static SinkFilter()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLSinkFilter", "Ixvotix.VideoLab.SinkFilter");
	}
	public static new void ____ForceInit____()
	{
	}

	private OpenWire.Proxy.SinkPin __m_VCL_InputPin = null;
	[System.ComponentModel.Category( "OpenWire" )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description( "The Video Input Pin of the filter." )]
	public virtual OpenWire.Proxy.SinkPin InputPin { 
		get{ return __m_VCL_InputPin;  }
		set { 
			// The previous pin is held so that it is disposed only after the replacement exists
			// and is registered.
			OpenWire.Proxy.SinkPin _____ = InputPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			// The new pin wraps the assigned value under the name InputPin, with this filter as
			// owner.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value ); 
			OpenWire.Proxy.Pin.OWPinRegister( (OpenWire.Proxy.Pin)__m_VCL_InputPin );
			_____.Dispose(); 
		}
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( (OpenWire.Proxy.Pin)__m_VCL_InputPin );
		base._VCL_RegisterPins();
	}
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( (OpenWire.Proxy.Pin)__m_VCL_InputPin );
		base._VCL_UnRegisterPins();
	}
	public SinkFilter() : 
		base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	public SinkFilter( System.ComponentModel.IComponent root ) : 
		base( (System.ComponentModel.IContainer)null, root, false )
	{
		// The inherited m_InUpdate counter is raised around initialization and lowered afterward,
		// so it returns to its prior value.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	public SinkFilter( System.ComponentModel.IContainer container ) : 
		base( container, (System.ComponentModel.IComponent)null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	public SinkFilter( bool FormInitSection ) : 
		base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	public SinkFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
		base( (System.ComponentModel.IContainer)null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	/// <summary>
	/// Does no initialization of its own, leaving the defaults and the pin to the calling
	/// constructor.
	/// </summary>
	protected SinkFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
		base( container, root, from_default )
	{
	}
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// Base defaults are set up before the pin is created; any pin left from an earlier call is
		// disposed before a new one replaces it.
		base._VCL_InitializeDefaults( FormInitSection, true );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( (OpenWire.Proxy.Pin)__m_VCL_InputPin );
	}
	~SinkFilter()
	{
		// Finalization calls Dispose with false, following the standard dispose pattern.
		Dispose( false );
	}
	protected override void __INT_Disposed( bool disposing )
	{
		// The pin is told it is being disposed, then released, and only after that does the base
		// class tear down.
		OpenWire.Proxy.Pin.OWPinDispose( (OpenWire.Proxy.Pin)__m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
		base.__INT_Disposed( disposing );
	}

}
namespace LocalImports
{

	internal class SinkFilter {
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLSinkFilter_o_TVLSinkFilter_o_GetProperty_o_InputPin", SetLastError=true)]
		public extern static System.IntPtr VLSinkFilter_o_TVLSinkFilter_o_GetProperty_o_InputPin( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLSinkFilter_o_TVLSinkFilter_o_SetProperty_o_InputPin", SetLastError=true)]
		public extern static void VLSinkFilter_o_TVLSinkFilter_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );
	}

}
}
}
