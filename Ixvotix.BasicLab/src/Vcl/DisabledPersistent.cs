/*
 * Keeps an on/off Enabled flag either in a temporary managed storage object or in a native
 * instance reached through a handle. Without a handle, reads and writes go to the storage.
 * VCL_PopulateFromStorage hands an assigned stored value to the native instance and drops the
 * storage, after which the property goes through the LocalImports calls. VCL_PopulateStorage does
 * the reverse, capturing the live native value into new storage.
 */
using System;
using Vcl.LocalImports;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel;

namespace Vcl
{
    [ Description( "Base class for optional properties." ), ToolboxItem( false ) ]
    public class DisabledPersistent : VclProperty
    {
        class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<bool> Enabled;
        };

        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        #region .NET Component Designer Block

        /// <summary>
        /// Registers the native class name against this type's managed name in TGlobalMap.
        /// </summary>
        static DisabledPersistent()
        {
            TGlobalMap.RegisterVclName( "TLPDisabledPersistent", "Ixvotix.BasicLab.DisabledPersistent");
        }

        /// <summary>
        /// Has no body; calling it makes the runtime run the static constructor first if it has not
        /// run.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

		#endregion

        #region VCL_STORAGE

        public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }

        public override void VCL_PopulateStorage( bool InvalidateHandle = false )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    // The storage was just created with Enabled unassigned, so the getter falls
                    // through to the native value, and that live value is what gets captured.
                    __VCL_TMP_Storage__.Enabled.Set( Enabled );
                }
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            IntPtr _handle = Get_Own_Handle();
            if( ( _handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ _storage = __VCL_TMP_Storage__;
                // Storage is cleared before assigning so the setter sees no storage and writes to
                // the native instance, not back into the storage.
                __VCL_TMP_Storage__ = null;

                if( _storage.Enabled.IsAssigned() )
                    Enabled = _storage.Enabled.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// DefaultValue(false) matches the getter's false fallback, so the designer serializes the
        /// property only when it is true.
        /// </summary>
        [ Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor )), Description( "Enables/Disables the property." ), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), DefaultValue( false ) ]
        public virtual bool Enabled
        {
            get { return __VCL_Getter_Enabled( false ); }
            set
            {
                // With no handle, storage is created on demand so the value is kept until
                // VCL_PopulateFromStorage sends it over.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					LocalImports.DisabledPersistent.LPComponent_o_TLPDisabledPersistent_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
          }
        }
        
		/// <summary>
		/// Lookup order is an assigned stored value, then the native instance, then the default; a
		/// fresh object with no handle and nothing set returns _default_value_.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
        {
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Enabled.IsAssigned() )
                return __VCL_TMP_Storage__.Enabled.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.DisabledPersistent.LPComponent_o_TLPDisabledPersistent_o_GetProperty_o_Enabled( Get_Own_Handle() );

            return _default_value_;
        }
        
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Copies Enabled from other only when other has an assigned stored value, or otherwise
        /// when it has a handle or reports storage.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, DisabledPersistent other )
        {
            if( ( container != null ) && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if (other != null) {
				if( other.__VCL_TMP_Storage__ != null ) {
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
                }
				else
					if( ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) ) )
						Enabled = other.Enabled;
			}
        }

        #endregion

        public DisabledPersistent()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public DisabledPersistent( IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
        public DisabledPersistent( IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
        public DisabledPersistent( IVclContainer container, string property_name, DisabledPersistent other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
        public DisabledPersistent( IVclContainer container, IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
        public DisabledPersistent( IVclContainer container, IntPtr handle, DisabledPersistent other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
        public DisabledPersistent( IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
    }
}
