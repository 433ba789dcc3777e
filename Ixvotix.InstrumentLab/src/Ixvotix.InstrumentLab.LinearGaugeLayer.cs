/*
 * Declares a gauge layer type over ExternalLinearGauge that adds no properties of its own. Its
 * static constructor records its native class name. Its initialization opens that class before
 * chaining to the base with Opened set, using the same counter pattern in its constructors as the
 * element classes.
 */
namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.Description(@"Layer drawing linear gauge.")]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.ToolboxItem(false)]
	[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.LinearGaugeLayer.bmp" )]
	public class LinearGaugeLayer : ExternalLinearGauge
	{
		static LinearGaugeLayer()
		{
			Vcl.TGlobalMap.RegisterVclName("TILLinearGaugeLayer", "Ixvotix.InstrumentLab.LinearGaugeLayer" );
		}
		
		public static new void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Overridden so this class's hidden _VCL_InitializeDefaults, not the base one, runs and
		/// opens the layer's native class.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}

		public LinearGaugeLayer() : base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// m_InUpdate is held above zero during initialization, so MakeVCLInstance calls in that
		/// span return early.
		/// </summary>
		public LinearGaugeLayer(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}														 
		
		public LinearGaugeLayer(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}															 

		/// <summary>
		/// Raises m_InLayerUpdate rather than m_InUpdate around initialization.
		/// </summary>
		public LinearGaugeLayer(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		
		protected LinearGaugeLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, 
			bool from_default) : base(container, root, from_default)
		{
		}
		
		static private System.IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}
		
		/// <summary>
		/// Passes true as Opened to the base so the base chain does not open a second native class.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			System.IntPtr package = _LoadVCLLibrary_();

			if( !Opened )
				OpenVcl("TILLinearGaugeLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

			base._VCL_InitializeDefaults( FormInitSection, true );
			
			if( Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool fInInit = false;

				fInInit = this.fInInit;
				this.fInInit = fInInit;
			}

		}

	}
}
