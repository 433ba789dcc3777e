/*
 * Wraps a native glass-panel element, adding a Position offset and an element Size to what
 * GlassPanel provides, each as a managed wrapper bound to this instance. Its constructors chain
 * through GlassPanel's protected constructor, which adds no setup, and then call this class's own
 * initializer. That initializer calls OpenVcl for the element's native class before GlassPanel's
 * setup runs with Opened true. Teardown handles Position and Size first, then the panel wrappers
 * through the base.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[Description("Component element drawing rectangular, or elliptic panel covered with glass.")]
    public class GlassPanelElement : GlassPanel
	{
		static GlassPanelElement()
		{
			TGlobalMap.RegisterVclName( "TILGlassPanelElement", "Ixvotix.InstrumentLab.GlassPanelElement" );
		}
		new public static void ____ForceInit____()
		{
		}
		
		protected override Int32 GetIntColorType()	{ return 1; }
		SignalLab.ElementOffsets				__m_VCL_Position;
		
		[Description("Specifies the X,Y position of the element.")]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof( UITypeEditor ))]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual SignalLab.ElementOffsets Position { 
			get
			{
				return __m_VCL_Position;
			} 
			set
			{
			    IDisposable oldPosition = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new SignalLab.ElementOffsets( this, "Position", value );
				VclProperty.DisposeElement( ref oldPosition );
				// The assigned value is disposed once the new wrapper has been built from it, so
				// callers must not keep using it.
				value.Dispose();
			}
		}
		
		BasicLab.Element2DSize		__m_VCL_Size;

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof( UITypeEditor ))]
		[Description("Specifies the size of the element.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		public virtual BasicLab.Element2DSize Size { 
			get
			{
				return __m_VCL_Size;
			} 
			set
			{
			    IDisposable oldSize = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new BasicLab.Element2DSize( this, "Size", value );
				VclProperty.DisposeElement( ref oldSize );
				value.Dispose();
			}
		}
		
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Position.VCL_DestroyIntStorage();
			__m_VCL_Size.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// This binds to this class's hiding initializer rather than GlassPanel's, so the native
		/// class opened is the element's and GlassPanel only completes setup.
		/// </summary>
		public GlassPanelElement():base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public GlassPanelElement( IComponent root ):base( null, root, false )
		{
			// While m_InUpdate is raised, the OpenVcl flag below depends on m_FromDesignMode
			// alone.
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}

		public GlassPanelElement( IContainer container ) : 
				base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( container != null ), false );
			m_InUpdate--;
		}

		public GlassPanelElement(bool FormInitSection):base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public GlassPanelElement( IComponent root, bool FormInitSection ):base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
		}


		protected GlassPanelElement( IContainer container, IComponent root, bool from_default ) : 
				base( container, root, from_default )
		{
		}

		/// <summary>
		/// Hides the base method; it opens the element's own native instance unless a derived class
		/// already did (Opened true), passes Opened true so the base does not open a second one,
		/// then creates Position and Size wrappers.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			// Called only for its effect; the returned handle is not kept.
			Package.Get_Package();
			if( ! Opened )
				OpenVcl( "TILGlassPanelElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
			// GlassPanel's step still reads the native Color, sets the 200 by 140 size and
			// rebuilds Border, Glass and Elements, but skips its own OpenVcl.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// Position and Size are built after the base wrappers, and a repeat call replaces both
			// with fresh defaults.
			IDisposable oldPosition = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new SignalLab.ElementOffsets( this, "Position" );
			VclProperty.DisposeElement( ref oldPosition );

			IDisposable oldSize = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new BasicLab.Element2DSize( this, "Size" );
			VclProperty.DisposeElement( ref oldSize );
		}
		
		~GlassPanelElement()
		{
			Dispose( false );
		}


		protected override void __INT_Disposed( bool disposing )
		{
			  VclProperty.DisposeElement<SignalLab.ElementOffsets>( ref __m_VCL_Position );  
  
			  VclProperty.DisposeElement<BasicLab.Element2DSize>( ref __m_VCL_Size );  
  
			base.__INT_Disposed( disposing );
		}
	}
}
