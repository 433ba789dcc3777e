/*
 * Wraps one native element position, a pair of X and Y doubles, as a property object that the
 * designer can edit. While no native handle exists, or while a buffer is held, the X and Y setters
 * write into a private buffer rather than the native object, and the getters read that buffer
 * first. VCL_PopulateStorage snapshots the native values into a new buffer.
 * VCL_PopulateFromStorage pushes buffered values to the native object once a handle exists,
 * clearing the buffer first so that the setters reach the native side. Constructors can copy from
 * another instance: its assigned buffered values if it has a buffer, otherwise its live values.
 */
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Element position settings class.")]
	public class DisplayElementPosition: Vcl.VclProperty
	{
        #region TMP Storage;
        /// <summary>
        /// Holds values set before a native object can take them. Each field is read back only when
        /// IsAssigned reports a stored value, so unset fields fall through to the native getter or
        /// to the default.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<double> X;
            public Vcl.VclTmpStorage<double> Y;
        }

        /// <summary>
        /// When null, values go straight to the native object; when non-null, reads and writes go
        /// through the buffer. It is created by the parameterless constructor, and by any setter
        /// called while the handle is zero.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        #endregion;

        #region Registering Class;
        /// <summary>
        /// Runs once for the type and maps the native class name to this .NET type name in the
        /// global registry.
        /// </summary>
        static DisplayElementPosition()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLDisplayElementPosition", "Ixvotix.PlotLab.DisplayElementPosition" );
        }

        /// <summary>
        /// Calling this empty static method forces the static constructor, and with it the name
        /// registration, to run before any instance exists.
        /// </summary>
        public static void ____ForceInit____() { /* Intentionally - Do Not Delete */}
        #endregion;

        /// <summary>
        /// Returns true exactly while buffered values are held.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Builds a buffer only if none exists; an existing buffer and the values already in it are
        /// kept.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var _local_storage = new __T_VCL_TMP_STORAGE__();
                // The snapshot is taken before the buffer is stored in the field, so X and Y here
                // still read from the native object. With a zero handle the new buffer stays empty
                // and every field is unassigned.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    _local_storage.X.Set( X );
                    _local_storage.Y.Set( Y );
                }

                __VCL_TMP_Storage__ = _local_storage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            var _Handle = Get_Own_Handle();
            // Needs both a live handle and a buffer; otherwise nothing is written and only the
            // base class runs.
            if( ( _Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                var _storage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null; // To prevent the loop, can be Nil instead.
                // With the field already null, the X and Y setters below skip the buffer and call
                // the native setters, and unassigned fields leave the native values untouched.
                // Example: if X was buffered as 3.5 and Y is unset, only 3.5 is sent, to the
                // native X.
                if( _storage.X.IsAssigned() )
                {
                    X = _storage.X.Get();
                }
                if( _storage.Y.IsAssigned() )
                {
                    Y = _storage.Y.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }

        #region Properties;
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the X position.")]
        public virtual double X
        {
            get { return __VCL_Getter_X( 0.0 ); }
            set
            {
                // With no handle, the first write creates the buffer, so the value is kept until a
                // handle exists.
                if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                {
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }
                // Once a buffer is present it takes the write even if a handle is already set; the
                // value then reaches the native object only through VCL_PopulateFromStorage.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.X.Set( value );
                    return;
                }
                Ixvotix.PlotLab.LocalImports.DisplayElementPosition.SLDataDisplay_o_TSLDisplayElementPosition_o_SetProperty_o_X( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Lookup order: an assigned buffered value, then the native value if a handle exists, then
        /// the supplied default. Example: with a buffer present, X unassigned and a zero handle,
        /// the X getter returns 0.0.
        /// </summary>
        protected double __VCL_Getter_X( double _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.X.IsAssigned() )
            {
                return __VCL_TMP_Storage__.X.Get();
            }
            else if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.PlotLab.LocalImports.DisplayElementPosition.SLDataDisplay_o_TSLDisplayElementPosition_o_GetProperty_o_X( Get_Own_Handle() );
            }
            return _default_value_;
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the Y position.")]
        public virtual double Y
        {
            get { return __VCL_Getter_Y( 0.0 ); }
            set
            {
                // Same buffering rule as the X setter.
                if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                {
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Y.Set( value );
                    return;
                }
                Ixvotix.PlotLab.LocalImports.DisplayElementPosition.SLDataDisplay_o_TSLDisplayElementPosition_o_SetProperty_o_Y( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Same lookup order as __VCL_Getter_X, applied to Y.
        /// </summary>
        protected double __VCL_Getter_Y( double _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Y.IsAssigned() )
            {
                return __VCL_TMP_Storage__.Y.Get();
            }
            else if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.PlotLab.LocalImports.DisplayElementPosition.SLDataDisplay_o_TSLDisplayElementPosition_o_GetProperty_o_Y( Get_Own_Handle() );
            }
            return _default_value_;
        }
        #endregion;

        /// <summary>
        /// Drops the buffer without pushing its values, so anything set but not yet populated is
        /// lost. Later reads go to the native object or return 0.0.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// When the container holds buffered state, this object starts with its own empty buffer,
        /// so the copy below lands in the buffer rather than in a native object.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayElementPosition other )
        {
            if( (container != null) && container.Get_Has_Storage() )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( other != null )
            {
                // A buffered source copies only its assigned fields; fields it never assigned keep
                // this object's values.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.X.IsAssigned() )
                    {
                        X = other.__VCL_TMP_Storage__.X.Get();
                    }
                    if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
                    {
                        Y = other.__VCL_TMP_Storage__.Y.Get();
                    }
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                {
                    // Without a buffer on the source, its values are read through its getters,
                    // which ask its native object.
                    X = other.X;
                    Y = other.Y;
                }
            }
        }

        public DisplayElementPosition()
        {
            // A parameterless instance has no handle, so it starts buffered, and its X and Y read
            // 0.0 until they are set.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public DisplayElementPosition( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayElementPosition( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayElementPosition( Vcl.IVclContainer container, string property_name, DisplayElementPosition other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DisplayElementPosition( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public DisplayElementPosition( Vcl.IVclContainer container, System.IntPtr handle, DisplayElementPosition other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// No buffer is created here, so a handle-backed instance reads and writes the native
        /// object directly until a setter runs with a zero handle.
        /// </summary>
        public DisplayElementPosition( System.IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }
	}
}
