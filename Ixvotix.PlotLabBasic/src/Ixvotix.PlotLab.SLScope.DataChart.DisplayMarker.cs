/*
 * Wraps a native marker object and exposes four mouse-related events plus a nested Position
 * element. Each event is kept in a VclEventStorage that pairs the managed delegate chain (Value)
 * with a dispatcher (Dispatch), which registers that chain against the marker's own handle.
 * _VCL_InitMembers creates the four dispatchers and the Position child. VCL_PopulateFromStorage
 * re-checks the event registrations once a handle exists, and VCLUpdate rebuilds the dispatchers
 * and a default Position. Dispatchers are released only on an explicit Dispose, while Position is
 * disposed on both the explicit and the finalizer path.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.PlotLab.LocalImports;
namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Base class for scope and waterfall display markers.
    /// </summary>
    [Description("Base class for scope and waterfall display markers.")]
    [ToolboxItem(false)]
    public class DisplayMarker : BasicDisplayMarker 
    {
        /// <summary>
        /// Calling this empty method forces the static constructor, and so the native name
        /// registration, to run.
        /// </summary>
        public static void  ____ForceInit____()
        {
        }

        /// <summary>
        /// Holds the combined MouseDown handlers in Value and the dispatcher in Dispatch; Dispatch
        /// is created in _VCL_InitMembers, created again in VCLUpdate, and set to null in
        /// VCL_Int_ReleaseDelegates.
        /// </summary>
        VclEventStorage<MouseEventHandler, LocalImports.DisplayMarker.__t_VCL_OnMouseDown> __m_VCL_OnMouseDown;
        /// <summary>
        /// Occurs when the user presses a mouse button with the mouse pointer over the marker.
        /// </summary>
        [Description("Occurs when the user presses a mouse button with the mouse pointer over the marker.")]
        public event MouseEventHandler MouseDown 
        {
            add 
            {
                // Taking the storage by ref means Value and Dispatch are updated on the field
                // itself and not on a copy.
                ref VclEventStorage<MouseEventHandler, LocalImports.DisplayMarker.__t_VCL_OnMouseDown> e = ref __m_VCL_OnMouseDown;
                // Delegate.Combine appends the handler, and the whole combined chain, not just the
                // new handler, is passed to AddReff with the current handle;
                // VCL_PopulateFromStorage later passes the same stored chain to CheckReff once a
                // handle is present.
                e.Value = (MouseEventHandler)Delegate.Combine( e.Value, value );
                e.Dispatch.AddReff( Get_Own_Handle(), e.Value );
            }

            remove 
            {
                ref VclEventStorage<MouseEventHandler, LocalImports.DisplayMarker.__t_VCL_OnMouseDown> e = ref __m_VCL_OnMouseDown;
                // Delegate.Remove drops the last matching occurrence; if that empties the chain,
                // Value becomes null and RemoveReff receives null.
                e.Value = (MouseEventHandler)Delegate.Remove( e.Value, value );
                e.Dispatch.RemoveReff( Get_Own_Handle(), e.Value );
            }
        }

        VclEventStorage<MouseEventHandler, LocalImports.DisplayMarker.__t_VCL_OnMouseUp> __m_VCL_OnMouseUp;
        /// <summary>
        /// Occurs when the user releases a mouse button that was pressed with the mouse pointer over the marker.
        /// </summary>
        [Description("Occurs when the user releases a mouse button that was pressed with the mouse pointer over the marker.")]
        public event MouseEventHandler MouseUp 
        {
            add 
            {
                ref VclEventStorage<MouseEventHandler, LocalImports.DisplayMarker.__t_VCL_OnMouseUp> e = ref __m_VCL_OnMouseUp;
                // Same combine-and-register order as MouseDown, against the MouseUp dispatcher.
                e.Value = (MouseEventHandler)Delegate.Combine( e.Value, value );
                e.Dispatch.AddReff( Get_Own_Handle(), e.Value );
            }

            remove 
            {
                ref VclEventStorage<MouseEventHandler, LocalImports.DisplayMarker.__t_VCL_OnMouseUp> e = ref __m_VCL_OnMouseUp;
                // Same removal rule as MouseDown: removing the only handler leaves Value null.
                e.Value = (MouseEventHandler)Delegate.Remove( e.Value, value );
                e.Dispatch.RemoveReff( Get_Own_Handle(), e.Value );
            }
        }

        VclEventStorage<EventHandler, LocalImports.DisplayMarker.__t_VCL_OnClick> __m_VCL_OnClick;
        /// <summary>
        /// Occurs when the user clicks the marker.
        /// </summary>
        [Description("Occurs when the user clicks the marker.")]
        public event EventHandler Click 
        {
            add 
            {
                ref VclEventStorage<EventHandler, LocalImports.DisplayMarker.__t_VCL_OnClick> e = ref __m_VCL_OnClick;
                e.Value = (EventHandler)Delegate.Combine( e.Value, value );
                // Click uses EventHandler, but the registration order is the same as for the mouse
                // events.
                e.Dispatch.AddReff( Get_Own_Handle(), e.Value );
            }

            remove 
            {
                ref VclEventStorage<EventHandler, LocalImports.DisplayMarker.__t_VCL_OnClick> e = ref __m_VCL_OnClick;
                e.Value = (EventHandler)Delegate.Remove( e.Value, value );
                e.Dispatch.RemoveReff( Get_Own_Handle(), e.Value );
            }
        }

        VclEventStorage<DisplayMarkerDraggedEvent, LocalImports.DisplayMarker.__t_VCL_OnDragged> __m_VCL_OnDragged;
        /// <summary>
        /// Occurs when the marker has been dragged by the mouse.
        /// </summary>
        [Description("Occurs when the marker has been dragged by the mouse.")]
        public event DisplayMarkerDraggedEvent Dragged 
        {
            add 
            {
                ref VclEventStorage<DisplayMarkerDraggedEvent, LocalImports.DisplayMarker.__t_VCL_OnDragged> e = ref __m_VCL_OnDragged;
                // Combine returns a plain Delegate, so the result must be cast back to
                // DisplayMarkerDraggedEvent before it is stored.
                e.Value = (DisplayMarkerDraggedEvent)Delegate.Combine( e.Value, value );
                e.Dispatch.AddReff( Get_Own_Handle(), e.Value );
            }

            remove 
            {
                ref VclEventStorage<DisplayMarkerDraggedEvent, LocalImports.DisplayMarker.__t_VCL_OnDragged> e = ref __m_VCL_OnDragged;
                e.Value = (DisplayMarkerDraggedEvent)Delegate.Remove( e.Value, value );
                e.Dispatch.RemoveReff( Get_Own_Handle(), e.Value );
            }
        }

        /// <summary>
        /// Owned Position child; created in _VCL_InitMembers and rebuilt with defaults in
        /// VCLUpdate.
        /// </summary>
        DisplayMarkerPosition  __m_VCL_Position;
        /// <summary>
        /// Specifies the X and Y position of a marker.
        /// </summary>
        [Description("Specifies the X and Y position of a marker.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
        public virtual DisplayMarkerPosition Position
        {
            get
            {
                return __m_VCL_Position;
            }

            set
            {
                // Replacement order: detach the old child, build the new one from value, dispose
                // the old one, then dispose value itself, so the assigned object must not be used
                // afterwards.
                IDisposable previous_value = __m_VCL_Position;
                Remove_VCL_Child( __m_VCL_Position );
                __m_VCL_Position = new DisplayMarkerPosition( this, "Position", value );
                VclProperty.DisposeElement( ref previous_value );
                value.Dispose();
            }
        }

        static DisplayMarker()
        {
            TGlobalMap.RegisterVclName(
                "TSLDisplayMarker",
                "Ixvotix.PlotLab.DisplayMarker"
            );
        }

        /// <summary>
        /// CheckReff runs only when a native handle exists, giving each of the four dispatchers its
        /// currently stored delegate chain before the base class continues.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr handle = Get_Own_Handle();
            if ( handle != IntPtr.Zero )
            {
                __m_VCL_OnMouseDown.Dispatch.CheckReff( handle, __m_VCL_OnMouseDown.Value );
                __m_VCL_OnMouseUp.Dispatch.CheckReff( handle, __m_VCL_OnMouseUp.Value );
                __m_VCL_OnClick.Dispatch.CheckReff( handle, __m_VCL_OnClick.Value );
                __m_VCL_OnDragged.Dispatch.CheckReff( handle, __m_VCL_OnDragged.Value );
            }

            base.VCL_PopulateFromStorage();
        }

        public override void VCL_DestroyIntStorage()
        {
            // Position releases its own storage before the base class does.
            __m_VCL_Position.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

        private void _VCL_InitMembers(
            IVclContainer container, 
            /*overload*/ DisplayMarker other
        )
        {
            // Dispatchers are created on every constructor path, before Position, so the event
            // accessors find a Dispatch from construction until VCL_Int_ReleaseDelegates clears
            // it.
            __m_VCL_OnMouseDown.Dispatch = new LocalImports.DisplayMarker.__t_VCL_OnMouseDown( this );
            __m_VCL_OnMouseUp.Dispatch = new LocalImports.DisplayMarker.__t_VCL_OnMouseUp( this );
            __m_VCL_OnClick.Dispatch = new LocalImports.DisplayMarker.__t_VCL_OnClick( this );
            __m_VCL_OnDragged.Dispatch = new LocalImports.DisplayMarker.__t_VCL_OnDragged( this );

            // With a source marker, Position is built from other.Position; otherwise it starts
            // from defaults. Event handlers are not taken from the source.
            if (other != null)
            {
                __m_VCL_Position = new DisplayMarkerPosition( this, "Position", other.Position );
            }
            else
            {
        	    __m_VCL_Position = new DisplayMarkerPosition( this, "Position" );
            }

        }

        public DisplayMarker()
        {
            _VCL_InitMembers( null, (DisplayMarker) null );
        }

        public DisplayMarker( IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, (DisplayMarker) null );
        }

        public DisplayMarker( IVclContainer container, string property_name  ) : base( container, property_name )
        {
            _VCL_InitMembers( container, (DisplayMarker) null );
        }

        public DisplayMarker( IVclContainer container, string property_name, /*overload*/ DisplayMarker other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayMarker( IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, (DisplayMarker) null );
        }

        public DisplayMarker( IVclContainer container, IntPtr handle, /*overload*/ DisplayMarker other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayMarker( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        void VCL_Int_ReleaseDelegates()
        {
            // The handle is read once and used for all four ClearReff calls.
            IntPtr handle = Get_Own_Handle();
            // Each dispatcher is cleared on the handle, disposed and set to null; because of the
            // null check, a second call skips dispatchers that were already released.
            if ( __m_VCL_OnMouseDown.Dispatch != null )
            {
                __m_VCL_OnMouseDown.Dispatch.ClearReff( handle );
                __m_VCL_OnMouseDown.Dispatch.Dispose();
                __m_VCL_OnMouseDown.Dispatch = null;
            }

            if ( __m_VCL_OnMouseUp.Dispatch != null )
            {
                __m_VCL_OnMouseUp.Dispatch.ClearReff( handle );
                __m_VCL_OnMouseUp.Dispatch.Dispose();
                __m_VCL_OnMouseUp.Dispatch = null;
            }

            if ( __m_VCL_OnClick.Dispatch != null )
            {
                __m_VCL_OnClick.Dispatch.ClearReff( handle );
                __m_VCL_OnClick.Dispatch.Dispose();
                __m_VCL_OnClick.Dispatch = null;
            }

            if ( __m_VCL_OnDragged.Dispatch != null )
            {
                __m_VCL_OnDragged.Dispatch.ClearReff( handle );
                __m_VCL_OnDragged.Dispatch.Dispose();
                __m_VCL_OnDragged.Dispatch = null;
            }
        }

        /// <summary>
        /// The finalizer calls Dispose(false), which skips VCL_Int_ReleaseDelegates but still
        /// disposes Position.
        /// </summary>
        ~DisplayMarker()
        {
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // Dispatchers are released only on an explicit Dispose, where disposing is true.
            if ( disposing )
            {
                VCL_Int_ReleaseDelegates();
            }

            VclProperty.DisposeElement( ref __m_VCL_Position );

            base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// After the base update, four new dispatchers replace the current ones, and Position is
        /// replaced by a default-built child; the old child is detached and disposed. The delegate
        /// chains held in each Value are kept.
        /// </summary>
        public override void VCLUpdate()
        {
            base.VCLUpdate();
            __m_VCL_OnMouseDown.Dispatch = new LocalImports.DisplayMarker.__t_VCL_OnMouseDown( this );
            __m_VCL_OnMouseUp.Dispatch = new LocalImports.DisplayMarker.__t_VCL_OnMouseUp( this );
            __m_VCL_OnClick.Dispatch = new LocalImports.DisplayMarker.__t_VCL_OnClick( this );
            __m_VCL_OnDragged.Dispatch = new LocalImports.DisplayMarker.__t_VCL_OnDragged( this );
            IDisposable previous_value = __m_VCL_Position;
            Remove_VCL_Child( __m_VCL_Position );
            __m_VCL_Position = new DisplayMarkerPosition( this, "Position" );
            VclProperty.DisposeElement( ref previous_value );
        }
    }
}
namespace Ixvotix.PlotLab.LocalImports
{
}
