/*
 * Wraps a native border bevel that has a Width child of type ElementSize and a Style value. Style
 * follows the same temporary-storage scheme as Caption: it is held in a private storage object
 * while there is no handle, pushed to the native object by VCL_PopulateFromStorage, and copied
 * back by VCL_PopulateStorage. Style is kept out of generated designer code. Its value instead
 * travels in the integer array built by GetEnumsData and read back by SetEnumsData, with this
 * class's value first and the base's values after it.
 */
using System;
using System.ComponentModel;

namespace Ixvotix
{
namespace SignalLab
{
    [ToolboxItem(false)]
    [Description( "Control border bevel properties class." )]
    public class ControlBevel : BasicControlProperty
    {
        static ControlBevel()
        {
            Vcl.TGlobalMap.RegisterVclName("TULControlBevel", "Ixvotix.SignalLab.ControlBevel");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// While non-null, Style reads and writes stay here instead of reaching the native object.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        public override bool Get_Has_Storage()
        {
            return ( this.__VCL_TMP_Storage__ != null );
        }
        
        /// <summary>
        /// Keeps any existing storage. Otherwise it creates one, copying the native Style in when a
        /// handle exists so the value survives losing the handle.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( this.__VCL_TMP_Storage__ == null )
            {
                var storage = new __T_VCL_TMP_STORAGE__();
                if( this.Get_Own_Handle() != IntPtr.Zero )
                    storage.Style.Set(this.Style);

                this.__VCL_TMP_Storage__ = storage;
            }
            
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        
        public override void VCL_PopulateFromStorage()
        {
            if( ( this.Get_Own_Handle() != IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ storage = this.__VCL_TMP_Storage__;
                // The field is cleared before assigning, so the Style setter forwards to the
                // native object rather than writing back into storage.
                this.__VCL_TMP_Storage__ = null;

                if( storage.Style.IsAssigned() )
                    this.Style = storage.Style.Get();

            }
            
            base.VCL_PopulateFromStorage();
        }
        
        ElementSize __m_VCL_Width;
        [Description( "Specifies the width of the bevel." )]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual ElementSize Width
        {
            get { return( __m_VCL_Width ); } 
            // Uses the same copy-then-dispose pattern as Caption.Position: value's settings go
            // into a new ElementSize, and value is disposed.
            set 
            { 
                System.IDisposable e = __m_VCL_Width;
                Remove_VCL_Child( __m_VCL_Width );
                __m_VCL_Width = new ElementSize((Vcl.IVclContainer)this, "Width", value);
                Vcl.VclProperty.DisposeElement<System.IDisposable>(ref e);
                ((System.IDisposable)(value)).Dispose();
            }
        }

        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DefaultValue( BevelStyle.Raised )]
        [Description( "Specifies the style of the bevel." )]
        public virtual BevelStyle Style
        {
            get
            {
                return( __VCL_Getter_Style( BevelStyle.Raised ) );
            } 
            // Writes go to storage when there is no handle or when storage already exists; only
            // with a handle and no storage are they sent to the native object.
            set 
            {
                if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ == null ) )
                    this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if(this.__VCL_TMP_Storage__ != null)
                {
                    this.__VCL_TMP_Storage__.Style.Set(value);
                    return;
                }

                LocalImports.ControlBevel.ULBasicControl_o_TULControlBevel_o_SetProperty_o_Style(this.Get_Own_Handle(), value);
            }
        }

        /// <summary>
        /// Checks storage first, then the native object, then the default; Raised is returned only
        /// when storage holds no assigned Style and there is no handle.
        /// </summary>
        protected BevelStyle __VCL_Getter_Style( BevelStyle _default_value_ )
        {
            if( ( this.__VCL_TMP_Storage__ != null ) && this.__VCL_TMP_Storage__.Style.IsAssigned() )
                return __VCL_TMP_Storage__.Style.Get();

            if( this.Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.ControlBevel.ULBasicControl_o_TULControlBevel_o_GetProperty_o_Style( this.Get_Own_Handle() );

            return( _default_value_ );        
        }

        /// <summary>
        /// Browsable false keeps the binary data out of the property grid. Setting it goes through
        /// __VCL_SetBinaryDataProperty rather than the base setter.
        /// </summary>
        [DefaultValue( null ) ]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override Vcl.VclBinaryData InternalData 
        {
            get
            {
                return base.InternalData;
            }

            set 
            {
                __VCL_SetBinaryDataProperty( value );
            }
        }

        /// <summary>
        /// Builds the enum data with Style at index 0, followed by the base's entries. It returns
        /// null when the base has nothing and Style is still Raised, so a default bevel contributes
        /// no data. Example: if the base returns null and Style is Raised, the result is null; if
        /// the base returns [3], the result is [(int)Raised, 3], and that array is returned even
        /// though Style is at its default.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] res = base.GetEnumsData();
            int length = 1;
            if( res != null )
                length += res.Length;

            int[] retValue = new int[length];
            bool can_delete = true;
            retValue[0] = (int)Style;
            // Any style other than Raised forces the one-element array to be returned, even when
            // the base returned null.
            if( Style != BevelStyle.Raised ) can_delete = false;
            if( res == null )
            {
                if(can_delete)
                    return( null );
            }
            else
            {
                for( int i = 0; i < res.Length; ++i )
                    retValue[1 + i] = res[i];
            }

            return( retValue );
        }

        /// <summary>
        /// Reads in the same order GetEnumsData writes: enums[start_index] is Style, and the base
        /// continues from start_index + 1. If start_index is past the end, neither Style nor the
        /// base is touched. Example: with enums [2, 5] and start_index 0, Style is set from 2 and
        /// index 1 is handed to the base.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index )
        {
            if( start_index >= enums.Length ) return;
            Style = (Ixvotix.SignalLab.BevelStyle)enums[start_index];
            base.SetEnumsData( enums, start_index + 1 );
        }

        /// <summary>
        /// Drops a pending Style without pushing it, then clears Width's storage and the base's
        /// storage.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_Width.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// Storage is created when the container is in storage mode. With other, Width is copied,
        /// and Style is taken from other's storage if it was assigned there. Otherwise Style is
        /// read through other's getter when other has storage or a handle, and this object's setter
        /// then routes the value according to its own state.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, ControlBevel other)
        {
			if((container != null) && container.Get_Has_Storage()) 
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if(other != null)
            {
			    __m_VCL_Width = new ElementSize((Vcl.IVclContainer)this, "Width", other.Width);
                if(other.__VCL_TMP_Storage__ != null)
                {
                    if(other.__VCL_TMP_Storage__.Style.IsAssigned())
                        this.Style = other.__VCL_TMP_Storage__.Style.Get();
                }
                else if((other.Get_Has_Storage()) || (other.Get_Own_Handle() != IntPtr.Zero))
                    this.Style = other.Style;

            }
            else
			    __m_VCL_Width = new ElementSize((Vcl.IVclContainer)this, "Width");

        }

        /// <summary>
        /// A bevel built without arguments starts in storage mode, so Style can be set before any
        /// handle exists.
        /// </summary>
        public ControlBevel() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public ControlBevel(Vcl.IVclContainer container) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public ControlBevel(Vcl.IVclContainer container, string property_name) : base( container, property_name ) 
        {
            _VCL_InitMembers( container, null );
        }

        public ControlBevel(Vcl.IVclContainer container, string property_name, ControlBevel other) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public ControlBevel(Vcl.IVclContainer container, IntPtr handle) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public ControlBevel(Vcl.IVclContainer container, IntPtr handle, ControlBevel other) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public ControlBevel(IntPtr handle) : base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        ~ControlBevel()
        {
            Dispose(false);
        }

        /// <summary>
        /// Disposes Width, then lets the base release its resources.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ElementSize>(ref __m_VCL_Width);
            base.__INT_Disposed(disposing);
        }

        /// <summary>
        /// Holds a single slot, for Style.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<Ixvotix.SignalLab.BevelStyle> Style;
        }
    }
}
}
