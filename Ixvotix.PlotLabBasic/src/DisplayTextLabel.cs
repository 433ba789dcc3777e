/*
 * Models a text label item that owns two child property objects, its position and its font, and
 * reads its IsDynamic flag from the native object. Every constructor fills both children, copying
 * from a source label when one is given, so neither field is null after construction. Assigning
 * Position or Font replaces the child with a new object copied from the assigned value, then
 * disposes both the old child and the assigned value. VCLUpdate rebuilds both children from
 * scratch. Storage teardown and disposal go to both children before the base class.
 */
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Display text label class.")]
	public class DisplayTextLabel: OptionalAxesCursorDisplayCollectionItem
	{
        #region Private Members;

        /// <summary>
        /// Child objects owned by this label, each created with this label as its container and
        /// with its own property name.
        /// </summary>
        Ixvotix.PlotLab.DisplayElementPosition __m_VCL_Position;
        Vcl.VclFont __m_VCL_Font;
        #endregion;

        #region Registering Class;
        /// <summary>
        /// Registers the native class name for this type once, on first use of the type.
        /// </summary>
        static DisplayTextLabel()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLDisplayTextLabel", "Ixvotix.PlotLab.DisplayTextLabel" );
        }

        /// <summary>
        /// Calling this empty static method makes the static constructor, and so the registration,
        /// run.
        /// </summary>
        public static void ____ForceInit____() { /* Intentionally - Do Not Delete */}
        #endregion;

        #region Properties;
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the position of the label.")]
        public virtual Ixvotix.PlotLab.DisplayElementPosition Position
        {
            get { return this.__m_VCL_Position; }
            // Order of steps: detach the old child, build a new one that copies from value,
            // dispose the old child, then dispose value itself. The object passed in is therefore
            // not usable after the assignment. Example: after label.Position = p, read positions
            // from label.Position, not from p.
            set {
                 var oldValue = __m_VCL_Position;
                 Remove_VCL_Child( __m_VCL_Position );
                 __m_VCL_Position = new Ixvotix.PlotLab.DisplayElementPosition( this , "Position", value );
                 Vcl.VclProperty.DisposeElement( ref oldValue );
                 value.Dispose( );
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the font of the label.")]
        public virtual Vcl.VclFont Font
        {
            get { return this.__m_VCL_Font; }
            // Same replace-and-dispose sequence as Position, applied to the font.
            set {
                 var oldValue = __m_VCL_Font;
                 Remove_VCL_Child( __m_VCL_Font );
                 __m_VCL_Font = new Vcl.VclFont( this , "Font", value );
                 Vcl.VclProperty.DisposeElement( ref oldValue );
                 value.Dispose( );
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("The label is created by the user from inside the component dialog.")]
        public virtual bool IsDynamic
        {
            // Queried from the native object on every read; there is no setter and no buffered
            // copy.
            get { return Ixvotix.PlotLab.LocalImports.DisplayTextLabel.SLDataDisplay_o_TSLDisplayTextLabel_o_GetProperty_o_IsDynamic(this.Get_Own_Handle()); }
        }
        #endregion;

        /// <summary>
        /// Lets each child drop its buffered values before the base class runs its own teardown.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Position.VCL_DestroyIntStorage();
            __m_VCL_Font.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayTextLabel other )
        {
            // With a source label, its current children are passed as the copy sources; otherwise
            // both children start with no source.
            if( other != null )
            {
                __m_VCL_Position = new Ixvotix.PlotLab.DisplayElementPosition( this , "Position", other.Position );
                __m_VCL_Font = new Vcl.VclFont( this , "Font", other.Font );
            }
            else
            {
                __m_VCL_Position = new Ixvotix.PlotLab.DisplayElementPosition( this, "Position" );
                __m_VCL_Font = new Vcl.VclFont( this, "Font" );
            }
        }

        public DisplayTextLabel()
        {
            _VCL_InitMembers( null, null );
        }

        public DisplayTextLabel( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayTextLabel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayTextLabel( Vcl.IVclContainer container, string property_name, DisplayTextLabel other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayTextLabel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayTextLabel( Vcl.IVclContainer container, System.IntPtr handle, DisplayTextLabel other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayTextLabel( System.IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        #region Dispose;
        /// <summary>
        /// Runs when the collector finalizes the object, and passes false to Dispose, the usual
        /// marker for a call that does not come from Dispose().
        /// </summary>
        ~DisplayTextLabel()
        {
            Dispose( false );
        }

        /// <summary>
        /// Disposes both children before the base class runs its own disposal.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Font );
            base.__INT_Disposed( disposing );
        }
        #endregion;

        /// <summary>
        /// After the base update, each child is replaced by a new one that copies nothing from the
        /// old one, and the old child is disposed. Values held only by the old child objects are
        /// not carried over.
        /// </summary>
        public override void VCLUpdate()
        {
            base.VCLUpdate();
            {
                var oldValue = __m_VCL_Position;
                Remove_VCL_Child( __m_VCL_Position );
                __m_VCL_Position = new Ixvotix.PlotLab.DisplayElementPosition( this , "Position" );
                Vcl.VclProperty.DisposeElement( ref oldValue );
            }
            {
                var oldValue = __m_VCL_Font;
                Remove_VCL_Child( __m_VCL_Font );
                __m_VCL_Font = new Vcl.VclFont( this , "Font" );
                Vcl.VclProperty.DisposeElement( ref oldValue );
            }
        }
	}
}
