/*
 * Layer-drawing variant of the level LED, hidden from the toolbox, that opens a native
 * TILLevelLedLayer object. Value, Max, Min, the input pin and the elements all come from
 * ExternalLevelLed. It adds no properties or children, so its initialisation only opens the native
 * object and passes Opened as true to the ancestors.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
//---------------------------------------------------------------------------


[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Description("Layer drawing LED control with gradually changing intensity and/or color based on the input value.")]
[System.ComponentModel.ToolboxItem(false)]
[global:: System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.LevelLedLayer.bmp")]
public class LevelLedLayer : Ixvotix.InstrumentLab.ExternalLevelLed
{
	static LevelLedLayer()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILLevelLedLayer", "Ixvotix.InstrumentLab.LevelLedLayer" );
	}

	public static void ____ForceInit____()
	{
	}

/// <summary>
/// Unlike LevelLed there is no IContainer constructor: instances are built standalone, from a root
/// component, or with an explicit form-init flag.
/// </summary>
public	LevelLedLayer() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

public	LevelLedLayer( System.ComponentModel.IComponent root): base(null, root, false)
	{
		m_InUpdate++;

		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}

public	LevelLedLayer( bool FormInitSection): base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

public	LevelLedLayer( System.ComponentModel.IComponent root, bool FormInitSection): base(null, root, false)
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}

	protected LevelLedLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	#region Ancestor Visibilty


	#endregion Ancestor Visibility

	#region Properties
	#endregion Properties

	#region Events
	#endregion Events


  	#region Methods

	/// <summary>
	/// Runs only when no update is in progress. Example: with m_InUpdate at 0 and FromAddRange
	/// true, initialisation runs again and buffered values are kept; with FromAddRange false, they
	/// are discarded.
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

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TILLevelLedLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

		// The ancestors receive true for Opened, so only this class opens a native object.
		base._VCL_InitializeDefaults( FormInitSection, true );
		if( Get_VCL_Handle() != System.IntPtr.Zero )
		{
			bool prior_fInInit = fInInit;
			fInInit = prior_fInInit;
		}
	}
} //---------------------------------------------------------------------------
}}
