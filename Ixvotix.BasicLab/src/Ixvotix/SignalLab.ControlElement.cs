/*
 * Base class for control elements that carry a single Position child of type ElementSize. Unlike
 * Caption, it keeps no scalar values of its own and so has no temporary storage. Storage handling
 * comes from the base and is forwarded to the child only when internal storage is dropped. The
 * child is built in every constructor, copied from another element when one is given, and disposed
 * together with the element.
 */
using System;
using System.ComponentModel;

namespace Ixvotix
{
namespace SignalLab
{
    [Description( "Base abstract class for control elements." )]
    [ToolboxItem(false)]
    public class ControlElement : BasicControlProperty
	{
        /// <summary>
        /// Registers the native class name for this managed type before the class is first used.
        /// </summary>
        static ControlElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TULControlElement", "Ixvotix.SignalLab.ControlElement");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Always set after construction, because every constructor calls _VCL_InitMembers.
        /// </summary>
        ElementSize __m_VCL_Position;
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description( "Specifies the position of the control element." )]
        [Browsable(true)]
        public virtual ElementSize Position
        {
            get { return( __m_VCL_Position ); } 
            // The assigned object is copied into a new ElementSize owned by this element. The old
            // child and the passed object are then both disposed, so the caller's instance cannot
            // be used afterwards.
            set 
            { 
                System.IDisposable e = __m_VCL_Position;
                Remove_VCL_Child( __m_VCL_Position );
                __m_VCL_Position = new ElementSize((Vcl.IVclContainer)this, "Position", value);
                Vcl.VclProperty.DisposeElement<System.IDisposable>(ref e);
                ((System.IDisposable)(value)).Dispose();
            }
        }

        /// <summary>
        /// Clears the child's pending storage before the base clears its own.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __m_VCL_Position.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// With other, Position starts as a copy of other's Position; otherwise it starts as a new
        /// ElementSize named Position.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, ControlElement other)
        {
            if(other != null)
			    __m_VCL_Position = new ElementSize((Vcl.IVclContainer)this, "Position", other.Position);
            else
			    __m_VCL_Position = new ElementSize((Vcl.IVclContainer)this, "Position");

        }

        public ControlElement() : base()
        {
            _VCL_InitMembers( null, null );
        }

        public ControlElement(Vcl.IVclContainer container) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public ControlElement(Vcl.IVclContainer container, string property_name) : base( container, property_name ) 
        {
            _VCL_InitMembers( container, null );
        }

        public ControlElement(Vcl.IVclContainer container, string property_name, ControlElement other) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public ControlElement(Vcl.IVclContainer container, IntPtr handle) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public ControlElement(Vcl.IVclContainer container, IntPtr handle, ControlElement other) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public ControlElement(IntPtr handle) : base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        ~ControlElement()
        {
            Dispose(false);
        }

        /// <summary>
        /// Disposes Position first, then lets the base release its resources.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ElementSize>(ref __m_VCL_Position);
        base.__INT_Disposed(disposing);
        }
    }
}
}
