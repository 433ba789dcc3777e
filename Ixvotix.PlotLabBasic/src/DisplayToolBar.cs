/*
 * Wraps a native toolbar object of the data display and exposes a row count plus Position and
 * Buttons child settings as designer-visible properties. While there is no native handle,
 * CountRows is buffered in a private storage object. VCL_PopulateFromStorage pushes a buffered
 * value through the native setter, and VCL_PopulateStorage snapshots the native value back into a
 * buffer. Reads resolve in this order: the buffered value, then the native value, then the
 * default. Every constructor goes through _VCL_InitMembers, which creates the two child wrappers;
 * setters replace those children and __INT_Disposed releases them.
 */
using Ixvotix.PlotLab.LocalImports;
using System;
using System.ComponentModel;

namespace Ixvotix.PlotLab
{
    [Description( "Visual toolbar for the data display components class." )]
    [ToolboxItem( false )]
    public class DisplayToolBar : Ixvotix.PlotLab.BasicDisplayToolBar
    {
        /// <summary>
        /// Holds pending values. When it is null and a handle exists, CountRows reads and writes go
        /// straight to the native object.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Child wrappers owned by this toolbar; this one and the next are replaced whole by their
        /// setters.
        /// </summary>
        private ToolBarPosition __m_VCL_Position;
        private DisplayToolBarButtons __m_VCL_Buttons;

        /// <summary>
        /// Registers the native class name against this type's full name in the global map.
        /// </summary>
        static DisplayToolBar()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLDisplayToolBar", "Ixvotix.PlotLab.DisplayToolBar");
        }

        /// <summary>
        /// The body is empty. Because the class has an explicit static constructor, C# runs that
        /// constructor before any static member is used, so calling this forces the registration
        /// above.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Switches to buffered mode. Values set afterwards go to the buffer until
        /// VCL_PopulateFromStorage flushes it.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                // The snapshot is built in a local while the field is still null, so the CountRows
                // getter reads the native value. With no handle the buffer stays empty and reads
                // return the default of 2.
                __T_VCL_TMP_STORAGE__ __local__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    __local__VCL_TMP_Storage__.CountRows.Set( CountRows );
                }

                __VCL_TMP_Storage__ = __local__VCL_TMP_Storage__;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        /// <summary>
        /// Does nothing locally without a handle, which leaves the buffer for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr Handle = Get_Own_Handle();
            if( Handle != IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    __T_VCL_TMP_STORAGE__ __local__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
                    // The field is cleared first so that the CountRows setter sees no storage and
                    // a live handle, and takes the native path instead of writing back into the
                    // buffer.
                    __VCL_TMP_Storage__ = null;
                    // Only an explicitly set value is pushed; an unassigned slot leaves the native
                    // value untouched.
                    if( __local__VCL_TMP_Storage__.CountRows.IsAssigned() )
                    {
                        CountRows = __local__VCL_TMP_Storage__.CountRows.Get();
                    }
                }
            }

            base.VCL_PopulateFromStorage();
        }

        [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [ Browsable( true )]
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [ Description( "Specifies the position of the toolbar." )]
        public virtual ToolBarPosition Position
        {
            get
            {
                return __m_VCL_Position;
            }
            set
            {
                // Keeps the old wrapper, detaches it, builds a new child that copies value, then
                // disposes both the old wrapper and value itself. The caller must not use the
                // assigned object afterwards, and a null value throws at value.Dispose() at the
                // latest.
                System.IDisposable Old = __m_VCL_Position;
                Remove_VCL_Child( __m_VCL_Position );
                __m_VCL_Position = new ToolBarPosition( this, "Position", value );
                Vcl.VclProperty.DisposeElement( ref Old );
                value.Dispose();
            }
        }

        [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [ Browsable( true )]
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [ Description( "Specifies the button settings for the toolbar." )]
        public virtual DisplayToolBarButtons Buttons
        {
            get
            {
                return __m_VCL_Buttons;
            }
            set
            {
                // Uses the same replace-and-dispose sequence as Position, so the assigned object
                // is consumed.
                System.IDisposable Old = __m_VCL_Buttons;
                Remove_VCL_Child( __m_VCL_Buttons );
                __m_VCL_Buttons = new DisplayToolBarButtons( this, "Buttons", value );
                Vcl.VclProperty.DisposeElement( ref Old );
                value.Dispose();
            }
        }

        [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [ DefaultValue( 2 )]
        [ Browsable( true )]
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [ Description( "Specifies the number of Rows of the toolbar." )]
        public virtual int CountRows
        {
            // The fallback 2 matches the DefaultValue attribute, which the designer uses to decide
            // whether to serialize the property.
            get
            {
                return __VCL_Getter_CountRows( 2 );
            }
            set
            {
                // Without a handle a write can only be buffered. For example, setting 3 on a
                // toolbar with no handle stores 3, and the getter returns 3 until a flush.
                if( Get_Own_Handle() == IntPtr.Zero )
                {
                    if( __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                // The buffer wins even when a handle exists, which is the case between
                // VCL_PopulateStorage and VCL_PopulateFromStorage.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.CountRows.Set( value );
                }
                else
                {
                    LocalImports.DisplayToolBar.SLDataDisplay_o_TSLDisplayToolBar_o_SetProperty_o_CountRows( Get_Own_Handle(), value );
                }
            }
        }

        /// <summary>
        /// An empty or unassigned buffer falls through to the native call when there is a handle,
        /// and to the default when there is none.
        /// </summary>
        protected int __VCL_Getter_CountRows( int _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.CountRows.IsAssigned() )
                    return __VCL_TMP_Storage__.CountRows.Get();
            }

            IntPtr Handle = Get_Own_Handle();

            if( Handle != IntPtr.Zero )
            {
                return LocalImports.DisplayToolBar.SLDataDisplay_o_TSLDisplayToolBar_o_GetProperty_o_CountRows( Handle );
            }

            return _default_value_;
        }

        /// <summary>
        /// Discards a buffered value without writing it anywhere, then cascades to both children
        /// and the base.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_Position.VCL_DestroyIntStorage();
            __m_VCL_Buttons.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// A child of a buffering container buffers too. When copying, CountRows comes from other's
        /// assigned buffer slot, or from other's live getter when other has no buffer.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, DisplayToolBar other )
        {
            if( container != null )
            {
                if( container.Get_Has_Storage() )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( other != null )
            {
                __m_VCL_Position = new ToolBarPosition( this, "Position", other.Position );
                __m_VCL_Buttons = new DisplayToolBarButtons( this, "Buttons", other.Buttons );
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.CountRows.IsAssigned() )
                    {
                        // Copies go through this object's setter, so the value lands in this
                        // object's buffer or its native object according to this object's own
                        // state.
                        this.CountRows = other.__VCL_TMP_Storage__.CountRows.Get();
                        return;
                    }
                }
                else
                {
                    if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
                    {
                        this.CountRows = other.CountRows;
                        return;
                    }
                }
            }
            else
            {
                __m_VCL_Position = new ToolBarPosition( this, "Position" );
                __m_VCL_Buttons = new DisplayToolBarButtons( this, "Buttons" );
            }
        }

        /// <summary>
        /// There is no handle or container here, so the buffer is created before the members.
        /// </summary>
        public DisplayToolBar()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public DisplayToolBar( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayToolBar( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayToolBar( Vcl.IVclContainer container, string property_name, DisplayToolBar other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayToolBar( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayToolBar( Vcl.IVclContainer container, IntPtr handle, DisplayToolBar other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayToolBar( IntPtr handle ) : base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        ~DisplayToolBar()
        {
            Dispose(false);
        }

        /// <summary>
        /// The child wrappers are released before the base class tears this object down.
        /// </summary>
        override protected void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Buttons );
            base.__INT_Disposed(disposing);
        }

        /// <summary>
        /// Each slot records whether it was set, which is what lets flushing and copying skip
        /// untouched properties.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> CountRows = new Vcl.VclTmpStorage<int>();
        }

    }

}
