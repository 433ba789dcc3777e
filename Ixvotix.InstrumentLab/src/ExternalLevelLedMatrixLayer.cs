/*
 * Exposes the native TILExternalLevelLedMatrixLayer class as a matrix-layer form of
 * ExternalLevelLedElement and inherits its Position and Size wrappers. Its constructors mirror the
 * parent's but chain to the parent's protected constructor, which does no initialization. They
 * then call this class's _VCL_InitializeDefaults, which opens the native object under the layer's
 * name and passes the rest to the parent with Opened set.
 */
namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.InstrumentLab.ExternalLevelLedMatrixLayer.bmp")]
	[System.ComponentModel.Description("Matrix layer drawing LED control with gradually changing intensity and/or color based on the input value.")]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class ExternalLevelLedMatrixLayer : Ixvotix.InstrumentLab.ExternalLevelLedElement
	{
		static ExternalLevelLedMatrixLayer()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILExternalLevelLedMatrixLayer", "Ixvotix.InstrumentLab.ExternalLevelLedMatrixLayer" );
		}

		/// <summary>
		/// Hides the parent's method, so calling it on this type runs this class's static
		/// constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// The call below binds to this class's hiding _VCL_InitializeDefaults, so reopening uses
		/// the layer's native name.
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


		public ExternalLevelLedMatrixLayer() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ExternalLevelLedMatrixLayer(System.ComponentModel.IComponent root) : 
			base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}

		public ExternalLevelLedMatrixLayer(bool FormInitSection) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ExternalLevelLedMatrixLayer(System.ComponentModel.IComponent root, bool FormInitSection) : 
			base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
		}
 

		protected ExternalLevelLedMatrixLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : 
			base( container, root, from_default )
		{
		}

		private static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.InstrumentLab.Package.Get_Package();
		}

		/// <summary>
		/// Declared new rather than override, so callers holding an ExternalLevelLedElement
		/// reference reach the parent's version instead.
		/// </summary>
		protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TILExternalLevelLedMatrixLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			// Opened true stops the parent from opening TILExternalLevelLedElement, but the parent
			// still rebuilds Position and Size.
			base._VCL_InitializeDefaults(FormInitSection, true);
			if( Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool _Value = fInInit;
				fInInit = _Value;
			}
		}
	}
}
