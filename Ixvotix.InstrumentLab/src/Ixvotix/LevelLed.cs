/*
 * Toolbox-visible LED control that builds on ExternalLevelLed by opening its own native
 * TILLevelLed object and adding a Background settings object. Every public constructor calls the
 * _VCL_InitializeDefaults declared here, which opens the native object and then passes Opened as
 * true to the ancestors so none of them opens another. MakeVCLInstance repeats that initialisation
 * outside update blocks. Disposal releases Background before the base releases the pin and
 * elements.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
//---------------------------------------------------------------------------

[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design")]
[System.ComponentModel.Description("LED control with gradually changing intensity and/or color based on the input value.")]
[System.ComponentModel.ToolboxItem(true)]
[global:: System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.LevelLed.bmp")]
public class LevelLed : Ixvotix.InstrumentLab.ExternalLevelLed
{
	/// <summary>
	/// The Background object is replaced on every initialisation and on assignment.
	/// </summary>
	private Ixvotix.BasicLab.ControlBackground __m_VCL_Background;

	static LevelLed()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILLevelLed", "Ixvotix.InstrumentLab.LevelLed" );
	}

	public static void ____ForceInit____()
	{
	}

public	LevelLed() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

public	LevelLed( System.ComponentModel.IContainer container): base(container, null, false)
	{
		// With the counter at 1, the third OpenVcl argument reduces to m_FromDesignMode, and
		// MakeVCLInstance does nothing. Example: built with a container outside design mode,
		// OpenVcl receives false there.
		m_InUpdate++;

		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}

public	LevelLed( System.ComponentModel.IComponent root): base(null, root, false)
	{
		m_InUpdate++;

		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}

public	LevelLed( bool FormInitSection): base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

public	LevelLed( System.ComponentModel.IComponent root, bool FormInitSection): base(null, root, false)
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}

	protected LevelLed( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	#region Ancestor Visibilty


	#endregion Ancestor Visibility

	#region Properties

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description("Specifies the background settings of the LED.")]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual Ixvotix.BasicLab.ControlBackground Background
	{
		get
		{
			return __m_VCL_Background;
		}
		set
		{
			// Follows the same pattern as Elements: detach the old object, build from value,
			// dispose the old one, then dispose the assigned instance.
			System.IDisposable oldBackground = __m_VCL_Background;
			Remove_VCL_Child( __m_VCL_Background );
			__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground( this, "Background", value );
			Vcl.VclProperty.DisposeElement( ref oldBackground );
			value.Dispose();
		}
	}

	#endregion Properties

	#region Events
	#endregion Events


  	#region Methods

	public override void VCL_DestroyIntStorage()
	{
		// Background drops its buffer first; the base then clears the Value, Max and Min buffer
		// and the elements.
		__m_VCL_Background.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Runs only when no update is in progress. It re-runs initialisation, including OpenVcl, and
	/// unless the call comes from AddRange it then discards buffered values instead of replaying
	/// them.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
	}
	#endregion Methods

	/// <summary>
	/// The returned pointer is not used by the caller; the call runs Package.Get_Package before
	/// OpenVcl.
	/// </summary>
	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		// When Opened is true, a derived class has already opened the native object. The last
		// argument is false here, whereas LevelLedLayer passes true.
		if( !Opened )
			OpenVcl( "TILLevelLed", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

		// The ancestors receive true for Opened so they do not open a second native object.
		base._VCL_InitializeDefaults( FormInitSection, true );
		if( Get_VCL_Handle() != System.IntPtr.Zero )
		{
			bool prior_fInInit = fInInit;
			fInInit = prior_fInInit;
		}

		// Any previous Background is detached and disposed only after the new one has been
		// created.
		System.IDisposable oldBackground = __m_VCL_Background;
		Remove_VCL_Child( __m_VCL_Background );
		__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground( this, "Background" );
		Vcl.VclProperty.DisposeElement( ref oldBackground );
	}

    ~LevelLed()
    {
		Dispose( false );
    }

	protected override void __INT_Disposed( bool disposing )
	{
		// Background is released before the base disposes the input pin and the elements.
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Background );
		base.__INT_Disposed( disposing );
	}
} //---------------------------------------------------------------------------
}}
