/*
 * Wraps one boolean Enabled value that lives either in a native object reached through the base
 * class's handle or, while no handle exists, in a private managed storage object. Reads prefer an
 * assigned stored value, then the native getter, then false. Writes go to storage whenever it
 * exists and to the native setter only otherwise. VCL_PopulateStorage snapshots the native value
 * into storage, VCL_PopulateFromStorage pushes assigned values back to the native side and drops
 * storage, and VCL_DestroyIntStorage discards storage without writing it.
 */
using System;
using System.Drawing.Design;
using System.Net.Mail;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.Win32;

namespace Ixvotix.BasicLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Base class for optional properties.")]
    public class OptionalDisabledPersistent : Vcl.VclProperty
    {
        /// <summary>
        /// Resolves Enabled in priority order: a value assigned in storage, then the native getter
        /// when a handle exists, then the caller's default. Storage that exists but has nothing
        /// assigned falls through to the native value.
        /// </summary>
        protected bool __VCL_Getter_Enabled( bool _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                if( __VCL_TMP_Storage__.Enabled.IsAssigned() )
                    return __VCL_TMP_Storage__.Enabled.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.BasicLab.LocalImports.OptionalDisabledPersistent.LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled( Get_Own_Handle() );


            return _default_value_;
        }

        /// <summary>
        /// Holds values set while no native handle takes them; each member tracks whether it was
        /// assigned, so unset members fall back to the native value or the default.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Enabled;
        }
        /// <summary>
        /// Null means reads and writes go straight to the native handle; Get_Has_Storage reports
        /// whether this exists.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        
        /// <summary>
        /// Runs after the base constructor, so a handle passed to base is already visible. A
        /// container that has storage puts this object into storage mode too. When copying from
        /// other, only other's assigned stored values are taken; if other has no storage, its
        /// current Enabled is read through its getter when it reports storage or owns a handle.
        /// Assignments go through the Enabled setter, so they land in this object's storage if any,
        /// else in its native object.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.OptionalDisabledPersistent other )
        {
            if( container != null && container.Get_Has_Storage() )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }
            
            if( other != null )
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Enabled.IsAssigned())
                    {
                        Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
                        
                    }
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                    Enabled = other.Enabled;
                }
        }
        
        /// <summary>
        /// Storage is created up front because there is no handle, so Enabled is kept in managed
        /// memory; InitMembers then finds nothing to copy.
        /// </summary>
        public OptionalDisabledPersistent() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }
        
        public OptionalDisabledPersistent( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }
        
        public OptionalDisabledPersistent( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }
        
        public OptionalDisabledPersistent( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.OptionalDisabledPersistent other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }
        
        public OptionalDisabledPersistent( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }
        
        public OptionalDisabledPersistent( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.OptionalDisabledPersistent other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }
        
        public OptionalDisabledPersistent( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// DefaultValue(false) matches the default the getter returns, so the designer treats false
        /// as unchanged.
        /// </summary>
        [System.ComponentModel.Description("Enables/Disables the property.")]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DefaultValue( false )]
        public virtual bool Enabled
        {
            get
            {
                return __VCL_Getter_Enabled( false );
            }
            // Example: with no handle and no storage, storage is created and takes the value. With
            // a handle and no storage, the native setter is called. With storage, the value stays
            // there even if a handle exists, until VCL_PopulateFromStorage moves it across.
            set
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Enabled.Set( value );
                else
                    Ixvotix.BasicLab.LocalImports.OptionalDisabledPersistent.LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Maps the native type name to this managed type's full name before the type is first
        /// used.
        /// </summary>
        static OptionalDisabledPersistent()
        {
            Vcl.TGlobalMap.RegisterVclName( "TLPOptionalDisabledPersistent", "Ixvotix.BasicLab.OptionalDisabledPersistent" );
        }
    
        /// <summary>
        /// The body is empty; calling it makes the runtime run the static constructor, and so the
        /// name registration.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
    

        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }
        
        /// <summary>
        /// The snapshot is built in a local object while the field is still null, so reading
        /// Enabled reaches the native getter. Without a handle the new storage stays empty and
        /// reads fall back to false. Storage that already exists is kept as it is.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ t_Members = new __T_VCL_TMP_STORAGE__();
                
                if( Get_Own_Handle() != IntPtr.Zero )
                {        
                     t_Members.Enabled.Set( Enabled );
                }
                
                __VCL_TMP_Storage__ = t_Members;
            }
            
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        
        public override void VCL_PopulateFromStorage()
        {
            IntPtr t_AHandle = Get_Own_Handle();
            if( ( t_AHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                // Storage is detached before writing so the Enabled setter sees no storage and a
                // non-zero handle and calls the native setter; writing while the field was set
                // would put the value back into storage.
                __T_VCL_TMP_STORAGE__ l_TempMembers = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;
                if( l_TempMembers.Enabled.IsAssigned() )
                    Enabled = l_TempMembers.Enabled.Get();
            }

            base.VCL_PopulateFromStorage();
        }
        
        /// <summary>
        /// Drops pending stored values without writing them to the native object, then lets the
        /// base class clean up.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            
            base.VCL_DestroyIntStorage();
        }
    }
}
