/*
 * A layer form of the glass panel that adds no properties; it only registers its native name and
 * supplies constructors. It declares no initializer, so each constructor runs GlassPanel's
 * _VCL_InitializeDefaults with Opened false. That method calls OpenVcl with the class name
 * GlassPanel passes and then builds Border, Glass and Elements.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[Description("Layer drawing rectangular, or elliptic panel covered with glass.")]
    public class GlassPanelLayer : GlassPanel
	{
		static GlassPanelLayer()
		{
			TGlobalMap.RegisterVclName( "TILGlassPanelLayer", "Ixvotix.InstrumentLab.GlassPanelLayer" );
		}
		new public static void ____ForceInit____()
		{
		}
		
		protected override Int32 GetIntColorType()	{ return 1; }
		
		public GlassPanelLayer():base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public GlassPanelLayer( IComponent root ):base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}

		public GlassPanelLayer( IContainer container ) : 
				base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( container != null ), false );
			m_InUpdate--;
		}

		public GlassPanelLayer(bool FormInitSection):base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public GlassPanelLayer( IComponent root, bool FormInitSection ):base( null, root, false )
		{
			// As in GlassPanel, this overload raises m_InLayerUpdate and leaves m_InUpdate
			// unchanged.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
		}


		protected GlassPanelLayer( IContainer container, IComponent root, bool from_default ) : 
				base( container, root, from_default )
		{
		}
	}
}
