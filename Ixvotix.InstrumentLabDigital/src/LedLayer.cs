/*
 * A layer variant of the LED that adds no properties of its own. It only opens the native
 * TILLedLayer object and relies on ExternalLed for Value, Change, InputPin and Elements. It has no
 * finalizer or __INT_Disposed override, so cleanup is handled by ExternalLed.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
/* TILLedLayer - Component for drawing a LED. */
/// <summary>
/// Layer drawing LED control with On/Off states.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter)), System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.LedLayer.bmp")]
[System.ComponentModel.Description( "Layer drawing LED control with On/Off states." )]
public class LedLayer : Ixvotix.InstrumentLab.ExternalLed
{
	/* TILLedLayer - Component for drawing a LED. */
	static LedLayer()
	{
		// Registers the native-to-managed name mapping for this type.
		Vcl.TGlobalMap.RegisterVclName( "TILLedLayer", "Ixvotix.InstrumentLab.LedLayer" );
	}
	public static void ____ForceInit____()
	{
	}
	protected override int GetIntColorType()
	{
		return 2;
	}

	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Runs only when no update is in progress; unless it comes from an add-range, buffered
		// storage is then cleared.
		if( m_InUpdate == 0 )
		{
			this._VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
			{
				((Vcl.VclControl)this).VCL_DestroyIntStorage();
			}
		}
	}

	/* TILLedLayer.__INT_Constructors. */
	public LedLayer() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	public LedLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// With m_InUpdate at 1, OpenVcl's flag equals m_FromDesignMode.
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}
	public LedLayer( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	public LedLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate instead, so OpenVcl's flag is true.
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}
	protected LedLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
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
		_LoadVCLLibrary_();
		if( ! Opened )
		{
			// Skipped when the caller has already opened the object; after this, ExternalLed's
			// setup creates the dispatcher, Elements and InputPin.
			base.OpenVcl( "TILLedLayer", FormInitSection, m_FromDesignMode ||  m_InUpdate == 0, true );
		}
		base._VCL_InitializeDefaults( FormInitSection, true );
		{
			if(	Get_VCL_Handle() != System.IntPtr.Zero )
			{
				var LocalCB = fInInit;
				fInInit = LocalCB;
			}
		}
	}
}
}
}
