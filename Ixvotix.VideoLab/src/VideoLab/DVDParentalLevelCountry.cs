/*
 * Wraps a native object that holds the country or region used for parental levels, keeping Country
 * either in a private buffer or on the native object through its handle. Reads prefer an assigned
 * buffered value, then the native value, then 7, which matches DefaultValue(7).
 * VCL_PopulateStorage copies the native value into a new buffer, and VCL_PopulateFromStorage
 * writes the buffered value back once a handle exists. Constructors share _VCL_InitMembers, which
 * can copy Country from another instance.
 */
using Ixvotix.VideoLab.LocalImports;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.VideoLab
{
    [ToolboxItem( false )]
    [Description( "DVD parental level country settings class." )]
    public class DVDParentalLevelCountry : DVDBasicDefaultItem
    {
        public override bool Get_Has_Storage()
        {
            // True exactly while a buffer exists, the same condition that routes Country to the
            // buffer.
            return ( __VCL_TMP_Storage__ != null );
        }

        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            // An existing buffer is kept, so values already buffered are not overwritten with
            // native reads.
            if( __VCL_TMP_Storage__ == null )
            {
                var __vcl_temp = new __T_VCL_TMP_STORAGE__();
                // With no handle the buffer stays empty and Country reads return 7 until it is
                // set.
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    __vcl_temp.Country.Set(Country);
                }

                __VCL_TMP_Storage__ = __vcl_temp;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            var __vcl_handle = Get_Own_Handle();
            // Does nothing unless there is both a live handle and a buffer; otherwise only the
            // base class runs.
            if((__vcl_handle != IntPtr.Zero) && ( __VCL_TMP_Storage__ != null ))
            {
                var __vcl_temp = __VCL_TMP_Storage__;
                // Cleared first so the Country setter reaches the native side instead of buffering
                // again.
                __VCL_TMP_Storage__ = null;
                if(__vcl_temp.Country.IsAssigned()) Country = __vcl_temp.Country.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        static DVDParentalLevelCountry()
        {
            // Maps the native class name to this .NET type name once per type.
            TGlobalMap.RegisterVclName( "TVLDVDParentalLevelCountry" , "Ixvotix.VideoLab.DVDParentalLevelCountry" );
        }

        /// <summary>
        /// Has no body; calling it makes the static constructor run first.
        /// </summary>
        public static void ____ForceInit____()
        {
        }


        /// <summary>
        /// Null means Country goes to the native object; non-null means it is buffered here.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        [EditorAttribute("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
        [DefaultValue(7)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the country/region for interpreting parental access levels and setting default languages.")]
        public virtual short Country
        {
            get
            {
                return __VCL_Getter_Country(7);
            }
            set
            {
                // The first write with no handle creates the buffer, keeping the value instead of
                // sending it with a zero handle.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                // A buffer takes priority over a live handle; the native setter runs only with a
                // handle and no buffer.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Country.Set( value );
                    return;
                }
                LocalImports.DVDParentalLevelCountry.VLDVDPlayer_o_TVLDVDParentalLevelCountry_o_SetProperty_o_Country(Get_Own_Handle(), value);
            }
        }

        /// <summary>
        /// Buffered value if assigned, else native value when a handle exists, else
        /// _default_value_; an empty buffer with no handle gives 7 through the Country getter.
        /// </summary>
        protected short __VCL_Getter_Country( short _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Country.IsAssigned() )
                    return __VCL_TMP_Storage__.Country.Get();
            }
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                return LocalImports.DVDParentalLevelCountry.VLDVDPlayer_o_TVLDVDParentalLevelCountry_o_GetProperty_o_Country(Get_Own_Handle());
            }

            return _default_value_;
        }

		public override void VCL_DestroyIntStorage()
		{
            // Buffered Country is discarded without being applied.
            __VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorage();
		}

        /// <summary>
        /// Starts buffered when the container buffers, then copies Country from other: an assigned
        /// buffered value, or the property value when other has a handle; otherwise nothing.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, DVDParentalLevelCountry other  )
        {
            if( ( container != null ) && container.Get_Has_Storage() )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( other != null )
            {
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if(other.__VCL_TMP_Storage__.Country.IsAssigned()) Country = other.__VCL_TMP_Storage__.Country.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                    Country = other.Country;
                }
            }
        }

        public DVDParentalLevelCountry() : base()
        {
            // Created before _VCL_InitMembers so a parameterless instance buffers Country from the
            // start.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public DVDParentalLevelCountry( Vcl.IVclContainer container ) : 
                base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public DVDParentalLevelCountry( Vcl.IVclContainer container, string property_name ) : 
                base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public DVDParentalLevelCountry( Vcl.IVclContainer container, string property_name, DVDParentalLevelCountry other  ) : 
                base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DVDParentalLevelCountry( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public DVDParentalLevelCountry( Vcl.IVclContainer container, System.IntPtr handle, DVDParentalLevelCountry other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DVDParentalLevelCountry( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Buffered slot for Country while no handle exists.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<short> Country;
        }
    }
}
