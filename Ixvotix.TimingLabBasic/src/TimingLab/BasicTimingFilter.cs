/*
 * Adds a clock output pin to a clocked filter component and ties the pin's lifetime to the
 * component. Every constructor except the protected one ends in _VCL_InitializeDefaults, which
 * sets up the base defaults and then replaces any existing pin with a freshly registered one.
 * _VCL_RegisterPins and _VCL_UnRegisterPins handle this pin before passing on to the base class,
 * and __INT_Disposed disposes it before the base teardown runs.
 */
namespace Ixvotix.TimingLab
{
////////////////////////////////////////////////////////////////////////////////////////////////
// Basic abstract class for some timing filters.
////////////////////////////////////////////////////////////////////////////////////////////////

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Basic abstract class for some timing filters." )]
public class BasicTimingFilter : Ixvotix.TimingLab.BasicClockedFilter
{
	/// <summary>
	/// Maps the name TTLBasicTimingFilter to this type in the global name map, once per process,
	/// when the type is first used.
	/// </summary>
	static BasicTimingFilter()
	{
		Vcl.TGlobalMap.RegisterVclName( "TTLBasicTimingFilter", "Ixvotix.TimingLab.BasicTimingFilter" ); 
	}

	/// <summary>
	/// Has an empty body; calling it only makes the runtime run the static constructor, and with it
	/// the name registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

    private OpenWire.Proxy.SourcePin __m_VCL_ClockOutputPin;
	[System.ComponentModel.Category( "OpenWire" )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description( "The output pin of the component." )]
	public virtual OpenWire.Proxy.SourcePin ClockOutputPin
	{
		get
		{
			return __m_VCL_ClockOutputPin;
		}

		set
		{
			// The current pin is kept so it can be disposed only after the replacement, built from
			// value under the name ClockOutputPin, has been registered.
			OpenWire.Proxy.SourcePin TempValue = ClockOutputPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockOutputPin );
			this.__m_VCL_ClockOutputPin = new OpenWire.Proxy.SourcePin( this, "ClockOutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_ClockOutputPin );
			TempValue.Dispose();
		}
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_ClockOutputPin );

		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( this.__m_VCL_ClockOutputPin );

		base._VCL_UnRegisterPins();
	}

	public BasicTimingFilter() : 
			base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public BasicTimingFilter( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
	{
		// The counter is raised only while defaults are set up and is back at its former value
		// when the constructor returns.
		++ m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		-- m_InUpdate;
	}


	public BasicTimingFilter( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
	{
		++ m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		-- m_InUpdate;
	}

	public BasicTimingFilter( bool FormInitSection ) : 
			base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public BasicTimingFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
	{
		// Sets up defaults the same way as the root-only constructor, but raises m_InLayerUpdate
		// rather than m_InUpdate while doing so.
		++ m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		-- m_InLayerUpdate;
	}

	/// <summary>
	/// Passes everything straight to the base class and leaves the defaults unset, so the caller is
	/// responsible for initialisation.
	/// </summary>
	protected BasicTimingFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
		base( container, root, from_default )
	{
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// The base defaults are set up first so the base state exists before this class adds its
		// pin.
		base._VCL_InitializeDefaults( FormInitSection, true );

		// Disposing any earlier pin means repeated calls replace the pin instead of leaving extra
		// registered pins behind.
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockOutputPin );
		this.__m_VCL_ClockOutputPin = new OpenWire.Proxy.SourcePin( this, "ClockOutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_ClockOutputPin );
	}

	~BasicTimingFilter()
	{
		// Finalizer path: passes false so that disposal knows it was not called explicitly.
		Dispose(false);
	}

	override protected void __INT_Disposed( bool disposing )
	{
		// The pin is handed to OWPinDispose before its own disposal, and both steps happen before
		// the base teardown.
		OpenWire.Proxy.Pin.OWPinDispose( this.__m_VCL_ClockOutputPin );

		Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockOutputPin );

		base.__INT_Disposed( disposing );
	}
}

}
