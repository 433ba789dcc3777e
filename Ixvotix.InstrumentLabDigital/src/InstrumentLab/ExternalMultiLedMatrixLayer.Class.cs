/*
 * Wraps the native TILExternalMultiLedMatrixLayer element and opens a native instance of that
 * class on construction and when MakeVCLInstance runs. Initialization loads the package, opens the
 * native class unless told it is already open, and then hands on to the base class with Opened
 * set.
 */
namespace Ixvotix.InstrumentLab
{
/// <summary>
/// Matrix layer drawing LED control with multiple states.
/// </summary>
[System.ComponentModel.Description("Matrix layer drawing LED control with multiple states.")]
[System.ComponentModel.ToolboxItem( false )]
[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLabDigital.ExternalMultiLedMatrixLayer.bmp" )]
[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
public class ExternalMultiLedMatrixLayer : Ixvotix.InstrumentLab.ExternalMultiLedElement
{
	static ExternalMultiLedMatrixLayer()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILExternalMultiLedMatrixLayer", "Ixvotix.InstrumentLab.ExternalMultiLedMatrixLayer" );
	}

	/// <summary>Do not call! Assisting the resource generation for AOT (Ahead of Time) compilation only!</summary>
	public static new void ____ForceInit____()
	{
	}

	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Does nothing while m_InUpdate is non-zero. Otherwise it initializes and, unless called
		// from AddRange, drops the internal storage.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				this.VCL_DestroyIntStorage();
		}
	}

    public ExternalMultiLedMatrixLayer() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public ExternalMultiLedMatrixLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate during initialization makes OpenVcl's third argument depend on
		// m_FromDesignMode alone.
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}

	public ExternalMultiLedMatrixLayer( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public ExternalMultiLedMatrixLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	/// <summary>
	/// Passes straight to the base class without opening a native instance.
	/// </summary>
	protected ExternalMultiLedMatrixLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.InstrumentLabDigital.Package.Get_Package();
	}

	/// <summary>
	/// Opened set to true skips OpenVcl. The base call always receives true, because by then the
	/// instance has been opened here or was reported as already open.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TILExternalMultiLedMatrixLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true );
		base._VCL_InitializeDefaults( FormInitSection, true );
		if( this.Get_VCL_Handle() != System.IntPtr.Zero )
		{
			bool oldInInit = fInInit;
			fInInit = oldInInit;
		}
	}
}
}
