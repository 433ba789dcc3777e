/*
 * A caption whose Angle falls back to 90 instead of 0 when there is neither temporary storage nor
 * a native handle. All storage, copying and disposal behaviour is inherited from Caption. The
 * constructors only forward to the matching Caption constructors, and the static constructor
 * registers this class's own native class name.
 */
using System;
using System.ComponentModel;

namespace Ixvotix
{
namespace SignalLab
{
    [ToolboxItem(false)]
    [Description( "Control vertical caption properties class." )]
    public class VerticalCaption : Caption
    {
        static VerticalCaption()
        {
            Vcl.TGlobalMap.RegisterVclName("TULVerticalCaption", "Ixvotix.SignalLab.VerticalCaption");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// The designer default of 90 matches the getter fallback, so an untouched vertical
        /// caption's angle is treated as default by the designer.
        /// </summary>
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [DefaultValue( 90F )]
        public override float Angle
        {
            get
            {
                return( __VCL_Getter_Angle(90F) );
            } 
            set 
            {
                // Writes use the base setter unchanged, so values are routed to storage or to the
                // native object exactly as for Caption.
                base.Angle = value;
            }
        }

        public VerticalCaption() : base()
        {
        }

        public VerticalCaption(Vcl.IVclContainer container) : base( container )
        {
        }

        public VerticalCaption(Vcl.IVclContainer container, string property_name) : base( container, property_name )
        {
        }

        public VerticalCaption(Vcl.IVclContainer container, string property_name, VerticalCaption other) : base( container, property_name, other )
        {
        }

        public VerticalCaption(Vcl.IVclContainer container, IntPtr handle) : base( container, handle )
        {
        }

        public VerticalCaption(Vcl.IVclContainer container, IntPtr handle, VerticalCaption other) : base( container, handle, other )
        {
        }

        public VerticalCaption(IntPtr handle) : base(handle)
        {
        }
    }
}
}
