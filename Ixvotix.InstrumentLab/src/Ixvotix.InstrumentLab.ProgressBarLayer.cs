/*
 * Progress bar layer that opens the native TILProgressBarLayer object and otherwise relies on
 * ExternalProgressBar for Value, Min, Max and the input pin; it adds no settings objects of its
 * own.
 */
namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// Layer drawing progress bar.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Description( "Layer drawing progress bar." )]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder),  "Ixvotix.InstrumentLab.ProgressBarLayer.bmp" ) ]
	[System.ComponentModel.ToolboxItem( false )]
	public class ProgressBarLayer : ExternalProgressBar
	{
		static ProgressBarLayer()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILProgressBarLayer", "Ixvotix.InstrumentLab.ProgressBarLayer" );
		}

		public static new void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

	    /// <summary>
	    /// Reinitializes only when no update is in progress; temporary storage is discarded unless
	    /// the call comes from an add-range.
	    /// </summary>
	    public override void MakeVCLInstance( bool FromAddRange )
	    {
	    	if ( m_InUpdate == 0 )
	        {
				_VCL_InitializeDefaults( false, false );

				if ( !FromAddRange ) 
					VCL_DestroyIntStorage();
			}
	    }

		public ProgressBarLayer() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// With m_InUpdate raised, the third OpenVcl argument reduces to m_FromDesignMode.
		/// </summary>
		public ProgressBarLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}

		public ProgressBarLayer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false);
		}

		/// <summary>
		/// m_InLayerUpdate is raised instead of m_InUpdate, so the OpenVcl flag sees m_InUpdate
		/// unchanged.
		/// </summary>
		public ProgressBarLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}

		protected ProgressBarLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static private System.IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		/// <summary>
		/// Opened false makes this class open the native object; the base is then told Opened true
		/// so it does not open it again.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl("TILProgressBarLayer", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), true);

			base._VCL_InitializeDefaults( FormInitSection, true );
			if ( Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool oldInInit = fInInit;
				fInInit = oldInInit;
			}
		}
	}
}
