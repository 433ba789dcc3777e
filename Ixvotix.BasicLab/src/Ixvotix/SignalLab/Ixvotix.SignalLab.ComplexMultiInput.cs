/*
 * Extends MultiInput with one OpenWire source pin, exposed as OutputPin. The pin is created and
 * registered during default initialization, registered again by _VCL_RegisterPins, withdrawn by
 * _VCL_UnRegisterPins, and deleted then disposed in __INT_Disposed before the base cleans up. Each
 * public constructor runs _VCL_InitializeDefaults, which calls the base version first, so the
 * inherited output buffer exists before the pin.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
[Description ( "Base abstract class for multiple input Complex data components." )]
[ToolboxItem ( false )]
public class ComplexMultiInput : MultiInput
{
	static ComplexMultiInput()
	{
		TGlobalMap.RegisterVclName ( "TSLComplexMultiInput", "Ixvotix.SignalLab.ComplexMultiInput" );
	}
	
	/// <summary>
	/// Has no body; calling it forces the static constructor, and so the name registration, to run.
	/// </summary>
	public static void ____ForceInit____ ()
	{
	}

	OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	[Category("OpenWire")]
	[Browsable(true)]
	[Description("The output pin of the component.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}

		set
		{
        	// The old pin stays alive until its replacement, built with the assigned pin, is
        	// registered, and is released only then.
        	OpenWire.Proxy.SourcePin LOldValue = this.OutputPin;
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin ( this, "OutputPin", value );
			Pin.OWPinRegister ( __m_VCL_OutputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref LOldValue );
		}
	}

	public override void _VCL_RegisterPins()
	{
		Pin.OWPinRegister ( __m_VCL_OutputPin );

		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		Pin.OWPinDeleted ( __m_VCL_OutputPin );

		base._VCL_UnRegisterPins();
	}

	public ComplexMultiInput() : base ( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public ComplexMultiInput ( System.ComponentModel.IComponent root ) : base ( null, root, false )
	{
		// The update counter is raised only around default setup and lowered afterwards.
		++m_InUpdate;

		_VCL_InitializeDefaults( root != null, false );

		--m_InUpdate;
	}
	
	public ComplexMultiInput ( System.ComponentModel.IContainer container ) : base ( container, null, false )
	{
		++m_InUpdate;

		_VCL_InitializeDefaults( container != null, false );

		--m_InUpdate;
	}
	
	public ComplexMultiInput ( bool FormInitSection ) : base ( null, null, false ) {
    	_VCL_InitializeDefaults(FormInitSection, false);
    }
    
    public ComplexMultiInput ( System.ComponentModel.IComponent root, bool FormInitSection ) : base ( null, root, false ) {
    	++m_InLayerUpdate;
    	_VCL_InitializeDefaults(root != null, false);
    	--m_InLayerUpdate;
    }
    
    /// <summary>
    /// This constructor creates no pin, so OutputPin stays unset unless defaults are initialized
    /// later.
    /// </summary>
    protected ComplexMultiInput ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base ( container, root, from_default )
    {
    }

	protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened )
	{
		// Call Ancestor's initialization routines
		base._VCL_InitializeDefaults( FormInitSection, true );
		// Any existing pin is released first, so repeated calls leave a single fresh pin.
		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin> ( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin ( this, "OutputPin" );
		Pin.OWPinRegister ( __m_VCL_OutputPin );
	}

	~ComplexMultiInput() { Dispose ( false ); }
	protected override void __INT_Disposed( bool disposing )
	{
		Pin.OWPinDeleted ( __m_VCL_OutputPin );
		__m_VCL_OutputPin.Dispose();
		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin> ( ref __m_VCL_OutputPin );
		base.__INT_Disposed( disposing );
	}
}
}
