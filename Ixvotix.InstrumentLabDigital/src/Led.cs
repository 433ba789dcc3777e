/*
 * A concrete LED control shown in the toolbox, which adds a Background sub-object to ExternalLed
 * and opens the native TILLed object. The constructors and _VCL_InitializeDefaults follow the same
 * order as ExternalLedElement: load the package, open the native object, run ExternalLed's setup,
 * then replace Background. Unlike the element and layer types, it passes false as the last OpenVcl
 * argument and adds a container constructor.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
/* TILLed - Component for a Led. */
/// <summary>
/// LED control with On/Off states.
/// </summary>
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter)), System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.Led.bmp")]
[System.ComponentModel.Designer("Ixvotix.Design.InstrumentLabDigital.LocalControlDesigner, Ixvotix.InstrumentLabDigital.Design")]
[System.ComponentModel.Description( "LED control with On/Off states." )]
public class Led : Ixvotix.InstrumentLab.ExternalLed
{
	/* TILLed.Background - Specifies the background settings of the LED. */
	/// <summary>
	/// Specifies the background settings of the LED.
	/// </summary>
	Ixvotix.BasicLab.ControlBackground __m_VCL_Background;

	/* TILLed - Component for a Led. */
	static Led()
	{
		// Registers the native-to-managed name mapping for this type.
		Vcl.TGlobalMap.RegisterVclName( "TILLed", "Ixvotix.InstrumentLab.Led" );
	}
	/// <summary>
	/// Calling this forces the static constructor, and so the name registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Returns the same fixed value 2 as ExternalLed.
	/// </summary>
	protected override int GetIntColorType()
	{
		return 2;
	}

	/* TILLed.Background - Specifies the background settings of the LED. */
	/// <summary>
	/// Specifies the background settings of the LED.
	/// </summary>
	[System.ComponentModel.Description( "Specifies the background settings of the LED." )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public virtual Ixvotix.BasicLab.ControlBackground Background
	{
		get
		{
			return __m_VCL_Background;
		}
		// Detaches the current background, builds a new one from the assigned value, then disposes
		// the previous one.
		set
		{
			System.IDisposable LocalOldValue = __m_VCL_Background;
			Remove_VCL_Child( __m_VCL_Background );
			__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground( this, "Background", value );
			Vcl.VclProperty.DisposeElement( ref LocalOldValue );
			((Vcl.VclProperty)value).Dispose();
		}
	}

	public override void VCL_DestroyIntStorage()
	{
		// Clears Background storage before ExternalLed drops its Value buffer.
		__m_VCL_Background.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Runs only when no update is in progress; unless it comes from an add-range, all buffered
		// storage is then cleared through the virtual chain.
		if( m_InUpdate == 0 )
		{
			this._VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
			{
				((Vcl.VclControl)this).VCL_DestroyIntStorage();
			}
		}
	}

	/* TILLed.__INT_Constructors. */
	public Led() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	public Led( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// With m_InUpdate at 1, OpenVcl's flag equals m_FromDesignMode.
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}
	public Led( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		// Same as the root constructor, with a non-null container used as the form-init flag.
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( container != null ), false );
		m_InUpdate --;
	}
	public Led( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	public Led( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate instead, so m_InUpdate stays 0 and OpenVcl's flag is true.
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}
	/// <summary>
	/// Does no setup; it lets further subclasses chain here.
	/// </summary>
	protected Led( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	#pragma warning restore 219, 162

	static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.InstrumentLabDigital.Package.Get_Package();
	}
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		#pragma warning disable 219, 162
		// The result is not used; it runs before the native object is opened.
		_LoadVCLLibrary_();
		if( ! Opened )
		{
			// The last argument is false here, whereas ExternalLedElement and LedLayer pass true.
			base.OpenVcl( "TILLed", FormInitSection, m_FromDesignMode ||  m_InUpdate == 0, false );
		}
		// ExternalLed's setup runs after opening and creates the dispatcher, Elements and
		// InputPin.
		base._VCL_InitializeDefaults( FormInitSection, true );
		{
			if(	Get_VCL_Handle() != System.IntPtr.Zero )
			{
				var LocalCB = fInInit;
				fInInit = LocalCB;
			}
		}
		System.IDisposable LocalOld;
		// The old background is detached and disposed only after its replacement is built.
		LocalOld = __m_VCL_Background;
		Remove_VCL_Child( __m_VCL_Background );
		__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground( this, "Background" );
		Vcl.VclProperty.DisposeElement( ref LocalOld );
	}

	~Led()
	{
		Dispose( false );
	} // TILLed.Destroy

	protected override void __INT_Disposed( bool disposing )
	{

		// Releases Background first, then ExternalLed releases its pin, elements and delegates.
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Background );

		base.__INT_Disposed( disposing );
	}
}
}
}
