/*
 * A matrix-layer form of the glass panel element. It inherits Position, Size and the panel
 * wrappers and contributes only its native name and its own initializer. Each construction makes a
 * single OpenVcl call, made by this class, because every initializer above it receives Opened
 * true.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[Description("Matrix layer drawing rectangular, or elliptic panel covered with glass.")]
    public class GlassPanelMatrixLayer : GlassPanelElement
	{
		static GlassPanelMatrixLayer()
		{
			TGlobalMap.RegisterVclName( "TILGlassPanelMatrixLayer", "Ixvotix.InstrumentLab.GlassPanelMatrixLayer" );
		}
		new public static void ____ForceInit____()
		{
		}
		
		protected override Int32 GetIntColorType()	{ return 1; }
		
		/// <summary>
		/// Chains to GlassPanelElement's protected constructor, which adds no setup, so everything
		/// including the native open happens in the call below.
		/// </summary>
		public GlassPanelMatrixLayer():base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public GlassPanelMatrixLayer( IComponent root ):base( null, root, false )
		{
			// Raising m_InUpdate here makes the OpenVcl flag below depend on m_FromDesignMode
			// only.
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}

		public GlassPanelMatrixLayer( IContainer container ) : 
				base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( container != null ), false );
			m_InUpdate--;
		}

		public GlassPanelMatrixLayer(bool FormInitSection):base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public GlassPanelMatrixLayer( IComponent root, bool FormInitSection ):base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
		}


		protected GlassPanelMatrixLayer( IContainer container, IComponent root, bool from_default ) : 
				base( container, root, from_default )
		{
		}

		/// <summary>
		/// Hides the element's method: opens this layer's own native class, then passes Opened true
		/// so the element builds Position and Size without opening its own.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			Package.Get_Package();
			if( ! Opened )
				OpenVcl( "TILGlassPanelMatrixLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
			// GlassPanelElement forwards this true to GlassPanel, so neither ancestor calls
			// OpenVcl a second time.
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
	}
}
