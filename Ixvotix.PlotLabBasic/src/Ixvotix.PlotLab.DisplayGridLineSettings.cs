/*
 * Describes how one grid line is drawn: a visibility flag inherited from VisibleDisplayProperty
 * plus a pen held as a child property. Every constructor ends in _VCL_InitMembers, which copies
 * the pen from another instance or creates a default one. Assigning Pen stores a copy and disposes
 * both the old pen and the assigned object. Storage teardown and disposal reach the pen before the
 * base class, and the static constructor maps the native class name to this type.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{	
	[
    ToolboxItem( false ),
    Description("Specifies the way an axis line will be drawn in the data view.")
	]
	public class DisplayGridLineSettings : VisibleDisplayProperty
	{
        private VclPen __m_VCL_Pen;

        [
        DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
        Browsable( true ),
        Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) ),
        Description("Specifies the pen settings for the drawing of the grid line.")
        ]
        public virtual Vcl.VclPen Pen
        {
            get { return __m_VCL_Pen; }
            // The value is copied into a new pen owned by this object and then disposed, so the
            // caller's pen cannot be used afterwards and must not be null.
            set
            {
                var oldValue = __m_VCL_Pen;
				// The current pen is detached from this object, as a container, before its
				// replacement is created.
				Remove_VCL_Child( __m_VCL_Pen as Vcl.IVclContainer );
                __m_VCL_Pen = new Vcl.VclPen( this, "Pen", value );
                VclProperty.DisposeElement( ref oldValue );
                value.Dispose();
            }
        }
		public override void VCL_DestroyIntStorage()
        {
			( (Vcl.VclProperty)__m_VCL_Pen ).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
        private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayGridLineSettings other )
        {
            // With no other instance, the pen starts with its default settings.
            if( other != null ) 
            {
					this.__m_VCL_Pen = new Vcl.VclPen( this, "Pen", other.Pen );
            }
			else
			{
				this.__m_VCL_Pen = new Vcl.VclPen( this, "Pen" );
			}
        }

        public DisplayGridLineSettings()
        {
            _VCL_InitMembers( (Vcl.IVclContainer)null, null );
        }
        public DisplayGridLineSettings( Vcl.IVclContainer container )
            : base( container )
        {
            this._VCL_InitMembers( container, null );
        }
        public DisplayGridLineSettings( Vcl.IVclContainer container, String property_name )
            : base( container, property_name )
        {
            this._VCL_InitMembers( container, null );
        }
        public DisplayGridLineSettings( Vcl.IVclContainer container, String property_name, DisplayGridLineSettings other )
           : base( container, property_name, other)
        {
            this._VCL_InitMembers( container, other );
        }
        public DisplayGridLineSettings( Vcl.IVclContainer container, IntPtr handle )
            : base( container, handle )
        {
            this._VCL_InitMembers( container, null );
        }
        public DisplayGridLineSettings( Vcl.IVclContainer container, IntPtr handle, DisplayGridLineSettings other )
            : base( container, handle, other )
        {
            this._VCL_InitMembers( container, other );
        }
        public DisplayGridLineSettings( IntPtr handle )
            : base( handle )
        {
            this._VCL_InitMembers( (Vcl.IVclContainer)null, null );
        }
		~DisplayGridLineSettings()
		{
			Dispose(false);
		}
        /// <summary>
        /// Disposes the owned pen first, then lets the base class release the rest.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Pen );
            base.__INT_Disposed( disposing );
        }

		static DisplayGridLineSettings()
		{
            Vcl.TGlobalMap.RegisterVclName("TSLDisplayGridLineSettings", "Ixvotix.PlotLab.DisplayGridLineSettings");
		}

		/// <summary>
		/// Empty; calling it triggers the static constructor and its name registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
	}
}
