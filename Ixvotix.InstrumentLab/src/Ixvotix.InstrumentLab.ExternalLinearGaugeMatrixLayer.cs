/*
 * Declares the matrix-layer variant of the external gauge element, which differs from its parent
 * only in the native class it opens and the name it registers. It keeps the parent's Value, Min
 * and Max buffering and input pin. Its initialization passes Opened as true to the parent, which
 * skips its own open call but still recreates the pin.
 */
namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.Description(@"Matrix layer drawing linear gauge.")]
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.ExternalLinearGaugeMatrixLayer.bmp" )]
	public class ExternalLinearGaugeMatrixLayer : ExternalLinearGaugeElement
	{
		static ExternalLinearGaugeMatrixLayer()
		{
			Vcl.TGlobalMap.RegisterVclName("TILExternalLinearGaugeMatrixLayer", "Ixvotix.InstrumentLab.ExternalLinearGaugeMatrixLayer" );
		}
		
		public static new void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Overridden because _VCL_InitializeDefaults is hidden rather than virtual. The parent's
		/// MakeVCLInstance would call the parent's version and open the parent's native class
		/// instead of this one.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}

		public ExternalLinearGaugeMatrixLayer() : base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// As in the parent, m_InUpdate is held above zero so MakeVCLInstance calls during
		/// initialization return early.
		/// </summary>
		public ExternalLinearGaugeMatrixLayer(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}														 
		
		public ExternalLinearGaugeMatrixLayer(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}															 

		public ExternalLinearGaugeMatrixLayer(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		
		protected ExternalLinearGaugeMatrixLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, 
			bool from_default) : base(container, root, from_default)
		{
		}
		
		static private System.IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}
		
		/// <summary>
		/// Opens the native class under this type's name, then lets the parent chain run with
		/// Opened set so the pin and inherited setup apply to this instance.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			System.IntPtr package = _LoadVCLLibrary_();

			if( !Opened )
				OpenVcl("TILExternalLinearGaugeMatrixLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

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
