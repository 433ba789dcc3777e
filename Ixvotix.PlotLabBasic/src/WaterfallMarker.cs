/*
 * Extends DisplayMarker with a Position child object that is created in every constructor, either
 * fresh or built from another marker's Position. The Position setter and VCLUpdate both swap in a
 * new child and dispose the old one afterwards. Teardown and native storage destruction reach the
 * child before the base class.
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
	[Description( "Waterfall marker class." )]

	public class WaterfallMarker : DisplayMarker
	{
		[Browsable( true )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[Description( "Specifies the X and Y position of a Waterfall marker." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    	public virtual WaterfallMarkerPosition Position
		{
			get
			{
				return __m_VCL_Position;
			}
			// The assigned value is not stored; a new child is built from it before the old one is
			// disposed.
			set
			{
				System.IDisposable AOldValue = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new WaterfallMarkerPosition( this, "Position", value );
				Vcl.VclProperty.DisposeElement( ref AOldValue );
			}
		}

        /// <summary>
        /// Position releases its native storage before the base class does.
        /// </summary>
        public override void VCL_DestroyIntStorge()
		{
			__m_VCL_Position.VCL_DestroyIntStorge();	
			base.VCL_DestroyIntStorge();
		}
		
		/// <summary>
		/// container is unused; with other, the new Position is built from other.Position, and
		/// otherwise a default one is created.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, WaterfallMarker other )
		{
			if( other != null )
			{
				__m_VCL_Position = new WaterfallMarkerPosition( this, "Position", other.Position);
				return;
			}
				
			__m_VCL_Position = new WaterfallMarkerPosition( this, "Position" );
		}
		
        public WaterfallMarker()
        {
			_VCL_InitMembers( null, null );
        }
		
        public WaterfallMarker( Vcl.IVclContainer container ) : base( container )
        {
			_VCL_InitMembers( container, null );
        }
		
        public WaterfallMarker( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
        }
		
        public WaterfallMarker( Vcl.IVclContainer container, string property_name, WaterfallMarker other )
            : base( container, property_name, (DisplayMarker)other )
        {
			_VCL_InitMembers( container, other );
        }
		
        public WaterfallMarker( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }
		
        public WaterfallMarker( Vcl.IVclContainer container, System.IntPtr handle, WaterfallMarker other )
            : base( container, handle, (DisplayMarker)other )
        {
			_VCL_InitMembers( container, other );
        }
		
        public WaterfallMarker( System.IntPtr handle ) : base( handle )
        {
			_VCL_InitMembers( null, null );
        }
		
		/// <summary>
		/// The child is disposed regardless of the disposing flag, before the base class runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
			base.__INT_Disposed( disposing );
		}
		
		~WaterfallMarker()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// After the base update, Position is replaced with a default child rather than one built
		/// from the old Position; the old object is detached and disposed only after the new one
		/// exists.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			System.IDisposable AOldValue = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new WaterfallMarkerPosition( this, "Position" );
			Vcl.VclProperty.DisposeElement( ref AOldValue );
		}
		
		// Properties
		private Ixvotix.PlotLab.WaterfallMarkerPosition __m_VCL_Position;
	}
}
