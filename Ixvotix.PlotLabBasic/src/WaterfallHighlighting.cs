/*
 * Groups two child settings objects, Markers and MouseHitPoint, under a DisplayPersistent parent.
 * Both children are created in _VCL_InitMembers, either as defaults or built from another
 * instance's children, and both take this object as container with a fixed property name.
 * Assigning either property replaces the child with a new one built from the assigned value.
 * Teardown and native storage destruction reach both children before the base class.
 */
using System;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

using Ixvotix.Native.PlotLabBasic;


namespace Ixvotix.PlotLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[Description( "Waterfall display Highlighting settings class." )]

	public class WaterfallHighlighting : DisplayPersistent
	{
		[Browsable( true )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[Description( "Specifies how the Markers will be highlighted." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    	public virtual DisplayItemHighlighting Markers
		{
			get
			{
				return __m_VCL_Markers;
			}
			// The assigned object is never stored. The old child is detached, a new child is built
			// from value, and only then is the old one disposed, so assigning the current child
			// back still has a live source to build from.
			set
			{
				System.IDisposable AOldValue = __m_VCL_Markers;
				Remove_VCL_Child( __m_VCL_Markers );
				__m_VCL_Markers = new DisplayItemHighlighting( this, "Markers", value );
				Vcl.VclProperty.DisposeElement( ref AOldValue );
			}
		}

		[Browsable( true )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[Description( "Specifies how the mouse hit point in the data view will be shown." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    	public virtual ChannelMouseHitPoint MouseHitPoint
		{
			get
			{
				return __m_VCL_MouseHitPoint;
			}
			// Same replace-then-dispose order as Markers.
			set
			{
				System.IDisposable AOldValue = __m_VCL_MouseHitPoint;
				Remove_VCL_Child( __m_VCL_MouseHitPoint );
				__m_VCL_MouseHitPoint = new ChannelMouseHitPoint( this, "MouseHitPoint", value );
				Vcl.VclProperty.DisposeElement( ref AOldValue );
			}
		}

        /// <summary>
        /// Both children release their native storage before the base class does.
        /// </summary>
        public override void VCL_DestroyIntStorge()
		{
			__m_VCL_Markers.VCL_DestroyIntStorge();	
			__m_VCL_MouseHitPoint.VCL_DestroyIntStorge();	
			base.VCL_DestroyIntStorge();
		}
		
		/// <summary>
		/// container is unused; the children always take this object as their container.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, WaterfallHighlighting other )
		{
			if( other != null )
			{
				__m_VCL_Markers = new DisplayItemHighlighting( this, "Markers", other.Markers);
				__m_VCL_MouseHitPoint = new ChannelMouseHitPoint( this, "MouseHitPoint", other.MouseHitPoint);
				return;
			}
				
			__m_VCL_Markers = new DisplayItemHighlighting( this, "Markers" );
			__m_VCL_MouseHitPoint = new ChannelMouseHitPoint( this, "MouseHitPoint" );
		}
		
        public WaterfallHighlighting()
        {
			_VCL_InitMembers( null, null );
        }
		
        public WaterfallHighlighting( Vcl.IVclContainer container ) : base( container )
        {
			_VCL_InitMembers( container, null );
        }
		
        public WaterfallHighlighting( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
        }
		
        /// <summary>
        /// The copy constructor hands other to the base as DisplayPersistent and then rebuilds both
        /// children from other's current Markers and MouseHitPoint.
        /// </summary>
        public WaterfallHighlighting( Vcl.IVclContainer container, string property_name, WaterfallHighlighting other )
            : base( container, property_name, (DisplayPersistent)other )
        {
			_VCL_InitMembers( container, other );
        }
		
        public WaterfallHighlighting( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }
		
        public WaterfallHighlighting( Vcl.IVclContainer container, System.IntPtr handle, WaterfallHighlighting other )
            : base( container, handle, (DisplayPersistent)other )
        {
			_VCL_InitMembers( container, other );
        }
		
        public WaterfallHighlighting( System.IntPtr handle ) : base( handle )
        {
			_VCL_InitMembers( null, null );
        }
		
		/// <summary>
		/// Both children are disposed whatever the disposing flag is, and only then does the base
		/// class run.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Markers );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_MouseHitPoint );
			base.__INT_Disposed( disposing );
		}
		
		~WaterfallHighlighting()
		{
			Dispose( false );
		}
		
		// Properties
		private Ixvotix.PlotLab.DisplayItemHighlighting __m_VCL_Markers;
		/// <summary>
		/// Backing field for MouseHitPoint; it is set in every constructor through _VCL_InitMembers
		/// and replaced by the setter.
		/// </summary>
		private Ixvotix.PlotLab.ChannelMouseHitPoint __m_VCL_MouseHitPoint;
	}
}
