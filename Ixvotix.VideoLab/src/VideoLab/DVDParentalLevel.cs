/*
 * Wraps a native parental-level object whose Level is either buffered in a private storage object
 * or read and written through the native handle. The getter prefers an assigned buffered value,
 * then the native value, then 6, which matches DefaultValue(6) so designer serialization can treat
 * 6 as unchanged. VCL_PopulateStorage and VCL_PopulateFromStorage move Level between the buffer
 * and the native object as a handle is lost or gained. CurrentLevel is read-only and always comes
 * from the native side.
 */
using Ixvotix.VideoLab.LocalImports;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.VideoLab
{
    [ToolboxItem( false )]
    [Description( "DVD parental level settings class." )]
    public class DVDParentalLevel : DVDBasicDefaultItem
    {
        public override bool Get_Has_Storage()
        {
            // True exactly while a buffer exists, which is also the condition that routes Level to
            // the buffer.
            return ( __VCL_TMP_Storage__ != null );
        }

        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            // An existing buffer is kept, so values already buffered are not replaced by native
            // reads.
            if( __VCL_TMP_Storage__ == null )
            {
                var __vcl_temp = new __T_VCL_TMP_STORAGE__();
                // Without a handle the buffer stays empty and Level reads return 6 until Level is
                // set.
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    __vcl_temp.Level.Set(Level);
                }

                __VCL_TMP_Storage__ = __vcl_temp;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            var __vcl_handle = Get_Own_Handle();
            if( __vcl_handle != IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    var __vcl_temp = __VCL_TMP_Storage__;
                    // Cleared before Level is assigned so the setter calls the native side instead
                    // of buffering the value again.
                    __VCL_TMP_Storage__ = null;
                    if(__vcl_temp.Level.IsAssigned()) Level = __vcl_temp.Level.Get();
                }
            }

            base.VCL_PopulateFromStorage();
        }

        static DVDParentalLevel()
        {
            // Maps the native class name to this .NET type name once per type.
            TGlobalMap.RegisterVclName( "TVLDVDParentalLevel" , "Ixvotix.VideoLab.DVDParentalLevel" );
        }

        /// <summary>
        /// Has no body; calling it forces the static constructor to run first.
        /// </summary>
        public static void ____ForceInit____()
        {
        }


        /// <summary>
        /// Null means Level goes to the native object; non-null means Level is buffered here.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        [EditorAttribute("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
        [DefaultValue(6)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the desired parental level.")]
        public virtual uint Level
        {
            get
            {
                return __VCL_Getter_Level(6);
            }
            set
            {
                // First write without a handle creates the buffer, so the value is not sent with a
                // zero handle.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                // A buffer takes priority over a live handle until it is dropped; the native
                // setter is reached only with a handle and no buffer.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Level.Set( value );
                    return;
                }
                LocalImports.DVDParentalLevel.VLDVDPlayer_o_TVLDVDParentalLevel_o_SetProperty_o_Level(Get_Own_Handle(), value);
            }
        }

        /// <summary>
        /// Buffered value if assigned, else native value when a handle exists, else
        /// _default_value_; an empty buffer with no handle gives 6 through the Level getter.
        /// </summary>
        protected uint __VCL_Getter_Level( uint _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Level.IsAssigned() )
                    return __VCL_TMP_Storage__.Level.Get();
            }
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                return LocalImports.DVDParentalLevel.VLDVDPlayer_o_TVLDVDParentalLevel_o_GetProperty_o_Level(Get_Own_Handle());
            }

            return _default_value_;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Returns the current parental level.")]
        public virtual uint CurrentLevel
        {
            get
            {
                // No buffer or default: always read natively with the current handle.
                return LocalImports.DVDParentalLevel.VLDVDPlayer_o_TVLDVDParentalLevel_o_GetProperty_o_CurrentLevel(Get_Own_Handle());
            }
        }

		public override void VCL_DestroyIntStorage()
		{
            // Buffered Level is discarded without being applied.
            __VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorage();
		}

        /// <summary>
        /// Starts buffered when the container buffers, then copies Level from other: only an
        /// assigned buffered value, or the property value when other has a handle, and nothing
        /// otherwise.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, DVDParentalLevel other  )
        {
            if( ( container != null ) && container.Get_Has_Storage() )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( other != null )
            {
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if(other.__VCL_TMP_Storage__.Level.IsAssigned()) Level = other.__VCL_TMP_Storage__.Level.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                    Level = other.Level;
                }
            }
        }

        public DVDParentalLevel() : base()
        {
            // Created before _VCL_InitMembers so a parameterless instance buffers Level from the
            // start.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public DVDParentalLevel( Vcl.IVclContainer container ) : 
                base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public DVDParentalLevel( Vcl.IVclContainer container, string property_name ) : 
                base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public DVDParentalLevel( Vcl.IVclContainer container, string property_name, DVDParentalLevel other  ) : 
                base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DVDParentalLevel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public DVDParentalLevel( Vcl.IVclContainer container, System.IntPtr handle, DVDParentalLevel other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DVDParentalLevel( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Buffered slot for Level while no handle exists.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<uint> Level;
        }
    }
}
