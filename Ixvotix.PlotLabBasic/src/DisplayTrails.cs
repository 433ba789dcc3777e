/*
 * Wraps the native settings of display trails: a Font child plus Color and Width scalars. While
 * there is no native handle, the scalars are buffered in a private storage object.
 * VCL_PopulateFromStorage flushes them, and VCL_PopulateStorage snapshots native values back into
 * a buffer. Colors cross the native boundary as int and are converted by Vcl.Imports in each
 * direction, while Width passes as uint unchanged. _VCL_InitMembers, called by every constructor,
 * sets up the buffer and the Font child, copying from another instance when one is given.
 */
using Ixvotix.PlotLab.LocalImports;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Ixvotix.PlotLab
{
    [Description( "Display Trails settings class." )]
    [ToolboxItem( false )]
    public class DisplayTrails : Vcl.VclProperty
    {
        /// <summary>
        /// Holds buffered Color and Width. When it is null and a handle exists, the object talks to
        /// its native counterpart directly.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Font child owned by this object; the Font setter replaces it and __INT_Disposed releases
        /// it.
        /// </summary>
        private Vcl.VclFont __m_VCL_Font;

        static DisplayTrails()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLDisplayTrails", "Ixvotix.PlotLab.DisplayTrails");
        }

        /// <summary>
        /// Calling this empty method forces the static constructor above to run, because C# runs an
        /// explicit static constructor before the first static member access.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ __local__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    // The public getters run while the field is still null, so these values come
                    // from the native object.
                    __local__VCL_TMP_Storage__.Color.Set( Color );
                    __local__VCL_TMP_Storage__.Width.Set( Width );
                }

                // Without a handle the published buffer is empty, so later reads return White and
                // 1.
                __VCL_TMP_Storage__ = __local__VCL_TMP_Storage__;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        /// <summary>
        /// Without a handle the buffer is kept for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr Handle = Get_Own_Handle();
            if( Handle != IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    __T_VCL_TMP_STORAGE__ __local__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
                    // Clearing the field first routes the Color and Width setters to the native
                    // calls rather than back into storage.
                    __VCL_TMP_Storage__ = null;
                    if( __local__VCL_TMP_Storage__.Color.IsAssigned() )
                    {
                        Color = __local__VCL_TMP_Storage__.Color.Get();
                    }

                    // Each slot is flushed on its own; an unassigned one keeps whatever the native
                    // object already holds.
                    if( __local__VCL_TMP_Storage__.Width.IsAssigned() )
                    {
                        Width = __local__VCL_TMP_Storage__.Width.Get();
                    }
                }
            }

            base.VCL_PopulateFromStorage();
        }

        [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [ Browsable( true )]
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [ Description( "Specifies the font of the trails." )]
        public virtual Vcl.VclFont Font
        {
            get
            {
                return __m_VCL_Font;
            }
            set
            {
                // Builds a new child copying value, disposes the previous child, and also disposes
                // value. The caller gives up the Font object it assigns.
                System.IDisposable Old = __m_VCL_Font;
                Remove_VCL_Child( __m_VCL_Font );
                __m_VCL_Font = new Vcl.VclFont( this, "Font", value );
                Vcl.VclProperty.DisposeElement( ref Old );
                value.Dispose();
            }
        }

        [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [ DefaultValue( typeof( System.Drawing.Color ), "White" )]
        [ Browsable( true )]
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [ Description( "Specifies the color of the trails." )]
        public virtual System.Drawing.Color Color
        {
            get
            {
                // White mirrors the DefaultValue attribute and is returned only when nothing is
                // buffered and there is no handle.
                return __VCL_Getter_Color( System.Drawing.Color.FromKnownColor( System.Drawing.KnownColor.White ));
            }
            set
            {
                // The first write without a handle creates the buffer. Buffered colors stay as
                // System.Drawing.Color and are converted only when flushed.
                if( Get_Own_Handle() == IntPtr.Zero )
                {
                    if( __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Color.Set( value );
                }
                else
                {
                    // Conversion to the native int form happens only on this direct path.
                    LocalImports.DisplayTrails.SLDataDisplay_o_TSLDisplayTrails_o_SetProperty_o_Color( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ));
                }
            }
        }

        /// <summary>
        /// Lookup order is the assigned buffer slot, then the native int converted back with
        /// GetFromColorVCL, then the default.
        /// </summary>
        protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Color.IsAssigned() )
                    return __VCL_TMP_Storage__.Color.Get();
            }

            IntPtr Handle = Get_Own_Handle();

            if( Handle != IntPtr.Zero )
            {
                return Vcl.Imports.GetFromColorVCL( LocalImports.DisplayTrails.SLDataDisplay_o_TSLDisplayTrails_o_GetProperty_o_Color( Handle ));
            }

            return _default_value_;
        }

        [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [ DefaultValue( 1 )]
        [ Browsable( true )]
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [ Description( "Specifies the width of the trails." )]
        public virtual uint Width
        {
            get
            {
                // 1U matches DefaultValue(1).
                return __VCL_Getter_Width( 1U );
            }
            set
            {
                if( Get_Own_Handle() == IntPtr.Zero )
                {
                    if( __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Width.Set( value );
                }
                else
                {
                    // The uint reaches the native setter unchanged with no range check here, so
                    // any value from 0 to uint.MaxValue is passed on.
                    LocalImports.DisplayTrails.SLDataDisplay_o_TSLDisplayTrails_o_SetProperty_o_Width( Get_Own_Handle(), value );
                }
            }
        }

        protected uint __VCL_Getter_Width( uint _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Width.IsAssigned() )
                    return __VCL_TMP_Storage__.Width.Get();
            }

            IntPtr Handle = Get_Own_Handle();

            if( Handle != IntPtr.Zero )
            {
                return LocalImports.DisplayTrails.SLDataDisplay_o_TSLDisplayTrails_o_GetProperty_o_Width( Handle );
            }

            return _default_value_;
        }

        /// <summary>
        /// Drops unflushed Color and Width, then clears the Font child's buffer and the base's.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_Font.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Buffering follows the container. With other, Font is cloned from other.Font, and Color
        /// and Width are copied slot by slot from other's buffer, or from its live getters when it
        /// has none. Without other, a fresh Font child is made.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, DisplayTrails other )
        {
            if( container != null )
            {
                if( container.Get_Has_Storage() )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( other != null )
            {
                __m_VCL_Font = new Vcl.VclFont( this, "Font", other.Font );
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
                    {
                        // Assigned through this object's setter, so it is buffered or sent
                        // natively according to this object's state.
                        this.Color = other.__VCL_TMP_Storage__.Color.Get();
                    }

                    if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
                    {
                        this.Width = other.__VCL_TMP_Storage__.Width.Get();
                        return;
                    }
                }
                else
                {
                    // An other that has neither a buffer nor a handle contributes nothing beyond
                    // its Font.
                    if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
                    {
                        this.Color = other.Color;
                        this.Width = other.Width;
                        return;
                    }
                }
            }
            else
            {
                __m_VCL_Font = new Vcl.VclFont( this, "Font" );
            }
        }

        /// <summary>
        /// Starts in buffered mode because no native object exists yet.
        /// </summary>
        public DisplayTrails()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public DisplayTrails( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayTrails( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayTrails( Vcl.IVclContainer container, string property_name, DisplayTrails other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayTrails( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayTrails( Vcl.IVclContainer container, IntPtr handle, DisplayTrails other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// There is no container, so no buffer is created. Reads reach the native object whenever
        /// Get_Own_Handle reports one.
        /// </summary>
        public DisplayTrails( IntPtr handle ) : base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        ~DisplayTrails()
        {
            Dispose(false);
        }

        /// <summary>
        /// DisposeElement takes the field by ref, and the Font child goes before the base disposal.
        /// </summary>
        override protected void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Font );
            base.__INT_Disposed(disposing);
        }

        /// <summary>
        /// Font has no slot here because it is a child object with its own storage, cleared in
        /// VCL_DestroyIntStorage.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<System.Drawing.Color> Color = new Vcl.VclTmpStorage<System.Drawing.Color>();
            public Vcl.VclTmpStorage<uint> Width = new Vcl.VclTmpStorage<uint>();
        }

    }

}
