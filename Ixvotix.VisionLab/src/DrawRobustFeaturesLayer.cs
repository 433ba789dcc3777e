/*
 * Wraps a native drawing layer that renders detected robust features. It exposes two optional pen
 * settings, one for the feature border and one for the direction vector, plus an OpenWire sink pin
 * that receives the features. _VCL_InitializeDefaults loads the native package, opens the native
 * instance, and then rebuilds the pen wrappers and the pin. Pin registration follows the pin's
 * lifetime: the pin is registered when created and in _VCL_RegisterPins, and deleted in
 * _VCL_UnRegisterPins and on disposal before the pin object is released.
 */
#pragma warning disable 109

using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VisionLab.LocalImports;
namespace Ixvotix.VisionLab
{
[Description("Layer drawing detected robust features.")]
[ToolboxItem(false)]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class DrawRobustFeaturesLayer : Ixvotix.SignalLab.DrawLayer
{
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
    [Category("OpenWire")]
	[Description("The Robust Features Input Pin of the layer.")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}

		set
		{
			// Each assignment builds a new proxy pin named InputPin from the given value and
			// registers it with OpenWire.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
		}
	}

	private Ixvotix.SignalLab.OptionalPenProperty __m_VCL_Border;
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) )]
	[Description("Specifies how the border of the feature will be drawn.")]
	public virtual Ixvotix.SignalLab.OptionalPenProperty Border
	{
		get
		{
			return __m_VCL_Border;
		}

		set
		{
			// The old wrapper is detached from the child list and disposed only after the field
			// already holds its replacement.
			IDisposable __event_owner = __m_VCL_Border;
			Remove_VCL_Child( __m_VCL_Border );
			__m_VCL_Border = new Ixvotix.SignalLab.OptionalPenProperty( this, "Border", value );
			VclProperty.DisposeElement<IDisposable>( ref __event_owner );
		}
	}

	private Ixvotix.SignalLab.OptionalPenProperty __m_VCL_Direction;
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) )]
	[Description("Specifies how the direction vector will be drawn.")]
	public virtual Ixvotix.SignalLab.OptionalPenProperty Direction
	{
		get
		{
			return __m_VCL_Direction;
		}

		set
		{
			IDisposable __event_owner = __m_VCL_Direction;
			Remove_VCL_Child( __m_VCL_Direction );
			__m_VCL_Direction = new Ixvotix.SignalLab.OptionalPenProperty( this, "Direction", value );
			VclProperty.DisposeElement<IDisposable>( ref __event_owner );
		}
	}


	// Methods
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( InputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
		base._VCL_UnRegisterPins();
	}

	#pragma warning restore 612
	[ EditorBrowsable(EditorBrowsableState.Never) ]
	public override void VCL_DestroyIntStorge()
	{
		// The pen wrappers drop their temporary stores before the base does the same for the layer
		// itself.
		__m_VCL_Border.VCL_DestroyIntStorge();
		__m_VCL_Direction.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}



	#pragma warning restore 612
    public override void MakeVCLInstance( bool FromAddRange )
	{
		// Does nothing while m_InUpdate is above zero, as during initialisation in the root
		// constructor.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			// When FromAddRange is true the temporary stores are kept; otherwise they are
			// discarded after re-initialisation.
			if( ! FromAddRange )
				VCL_DestroyIntStorge();
		}
	}

	public DrawRobustFeaturesLayer() : 
		base( ( System.ComponentModel.IContainer  )null, ( System.ComponentModel.IComponent  )null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public DrawRobustFeaturesLayer( System.ComponentModel.IComponent root ) : 
			base( ( System.ComponentModel.IContainer  )null, root, false ) 
	{
		// Raising m_InUpdate makes OpenVcl's fourth argument depend only on m_FromDesignMode, and
		// turns MakeVCLInstance into a no-op until it is lowered again.
		++ m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		-- m_InUpdate;
	}


	public DrawRobustFeaturesLayer( bool FormInitSection ) : 
		base( ( System.ComponentModel.IContainer  )null, ( System.ComponentModel.IComponent  )null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public DrawRobustFeaturesLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( ( System.ComponentModel.IContainer  )null, root, false ) 
	{
		// Here m_InLayerUpdate is raised around initialisation, and the form-init flag comes from
		// whether root is non-null.
		++ m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		-- m_InLayerUpdate;
	}

	/// <summary>
	/// Skips _VCL_InitializeDefaults, so the pen and pin fields stay unset here.
	/// </summary>
	protected DrawRobustFeaturesLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
			base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
		// Returns the native package handle; _VCL_InitializeDefaults ignores the returned value.
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( ! Opened )
		{
			// The native instance is opened under its VCL class name before the base initialises,
			// and the base then receives Opened as true.
			base.OpenVcl( "TVLDrawRobustFeaturesLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

		}
		base._VCL_InitializeDefaults( FormInitSection, true );



		{
			// Any pen wrapper left from an earlier initialisation, such as one run from
			// MakeVCLInstance, is removed and disposed before the new one replaces it.
			IDisposable __event_owner = __m_VCL_Border;
			Remove_VCL_Child( __m_VCL_Border );
			__m_VCL_Border = new Ixvotix.SignalLab.OptionalPenProperty( this, "Border" );
			VclProperty.DisposeElement<IDisposable>( ref __event_owner );
		}

		{
			IDisposable __event_owner = __m_VCL_Direction;
			Remove_VCL_Child( __m_VCL_Direction );
			__m_VCL_Direction = new Ixvotix.SignalLab.OptionalPenProperty( this, "Direction" );
			VclProperty.DisposeElement<IDisposable>( ref __event_owner );
		}
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( InputPin );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// The pin is unregistered from OpenWire before it is disposed; then the pens are released,
		// and the base cleans up last.
		OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
		VclProperty.DisposeElement<Ixvotix.SignalLab.OptionalPenProperty>( ref __m_VCL_Border );
		VclProperty.DisposeElement<Ixvotix.SignalLab.OptionalPenProperty>( ref __m_VCL_Direction );
		VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		base.__INT_Disposed( disposing );
	}


	static DrawRobustFeaturesLayer()
	{
		TGlobalMap.RegisterVclName("TVLDrawRobustFeaturesLayer", "Ixvotix.VisionLab.DrawRobustFeaturesLayer" );
	}

	public static void ____ForceInit____()
	{
	}

	// Destructor
	~DrawRobustFeaturesLayer()
	{
		// Runs the dispose path with disposing set to false when the object is finalised without
		// an explicit Dispose.
		this.Dispose( false );
	}
} // CLASS DrawRobustFeaturesLayer


}
