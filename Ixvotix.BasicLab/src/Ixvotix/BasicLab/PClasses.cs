/*
 * Wraps an integer X,Y point whose coordinates live either in a native object reached through the
 * base class's handle or, while none exists, in a private managed storage object. The same file
 * declares the P/Invoke entry points for the native side. Each coordinate is handled on its own:
 * reads take an assigned stored value, then the native getter, then 0, and writes go to storage
 * whenever it exists, else to the native setter. VCL_PopulateStorage snapshots both coordinates
 * into storage, VCL_PopulateFromStorage sends the assigned ones back and drops storage, and
 * VCL_DestroyIntStorage discards them.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.Win32;

namespace Ixvotix.BasicLab
{
    /// <summary>
    /// ToolboxItem(false) keeps this property type off the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Integer X,Y point property class.")]
    public class PointProperty : Vcl.VclProperty
    {
        /// <summary>
        /// Example: with storage holding X = 5 and a non-zero handle, this returns 5 without a
        /// native call. With storage present but X unassigned, it asks the native getter. With
        /// neither, it returns the default, which the X property passes as 0.
        /// </summary>
        protected int __VCL_Getter_X( int _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                if( __VCL_TMP_Storage__.X.IsAssigned() )
                    return __VCL_TMP_Storage__.X.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.BasicLab.LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_GetProperty_o_X( Get_Own_Handle() );


            return _default_value_;
        }

        /// <summary>
        /// Same fallback order as X but checked on its own, so X can come from storage while Y
        /// comes from the native object.
        /// </summary>
        protected int __VCL_Getter_Y( int _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                if( __VCL_TMP_Storage__.Y.IsAssigned() )
                    return __VCL_TMP_Storage__.Y.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.BasicLab.LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_GetProperty_o_Y( Get_Own_Handle() );


            return _default_value_;
        }

        /// <summary>
        /// Each coordinate has its own assigned flag, so storage can hold a partial update such as
        /// only Y.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> X;
            public Vcl.VclTmpStorage<int> Y;
        }
        /// <summary>
        /// Shared by both coordinates: once it exists, every write of X or Y goes here rather than
        /// to the native setters.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        
        /// <summary>
        /// Copies from other coordinate by coordinate. From other's storage only assigned members
        /// are copied, so if other had only X set, this object's Y keeps its own value or fallback.
        /// If other has no storage, both coordinates are read through its getters when it reports
        /// storage or owns a handle. Writes use this object's setters and follow their
        /// storage-or-native rule. A container with storage puts this object into storage mode
        /// first.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.PointProperty other )
        {
            if( container != null && container.Get_Has_Storage() )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }
            
            if( other != null )
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.X.IsAssigned())
                    {
                        X = other.__VCL_TMP_Storage__.X.Get();
                        
                    }
                    if( other.__VCL_TMP_Storage__.Y.IsAssigned())
                    {
                        Y = other.__VCL_TMP_Storage__.Y.Get();
                        
                    }
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                    X = other.X;
                    Y = other.Y;
                }
        }
        
        /// <summary>
        /// Starts in storage mode because there is no handle, so X and Y read 0 until they are set.
        /// </summary>
        public PointProperty() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }
        
        public PointProperty( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }
        
        public PointProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }
        
        public PointProperty( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.PointProperty other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }
        
        public PointProperty( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }
        
        public PointProperty( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.PointProperty other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }
        
        /// <summary>
        /// Storage stays null here, so reads and writes use the native calls whenever the base
        /// reports a non-zero handle.
        /// </summary>
        public PointProperty( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// DefaultValue(0) matches the 0 the getter falls back to, so the designer treats an X of 0
        /// as unchanged.
        /// </summary>
        [System.ComponentModel.Description("Specifies the X coordinate of the point.")]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DefaultValue( 0 )]
        public virtual int X
        {
            get
            {
                return __VCL_Getter_X( 0 );
            }
            // With neither a handle nor storage, storage is created so the value is not lost; the
            // native setter is used only when a handle exists and storage does not.
            set
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.X.Set( value );
                else
                    Ixvotix.BasicLab.LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_SetProperty_o_X( Get_Own_Handle(), value );
            }
        }

        [System.ComponentModel.Description("Specifies the Y coordinate of the point.")]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DefaultValue( 0 )]
        public virtual int Y
        {
            get
            {
                return __VCL_Getter_Y( 0 );
            }
            // Same rule as X: after an X write creates storage on an object with no handle, Y
            // writes also go into that storage.
            set
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Y.Set( value );
                else
                    Ixvotix.BasicLab.LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_SetProperty_o_Y( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Registers the mapping from the native type name to this class's full name before the
        /// type is first used.
        /// </summary>
        static PointProperty()
        {
            Vcl.TGlobalMap.RegisterVclName( "TLPPointProperty", "Ixvotix.BasicLab.PointProperty" );
        }
    
        /// <summary>
        /// Calling this empty method forces the static constructor, and so the registration, to
        /// run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
    

        /// <summary>
        /// True while values are held in managed storage; other instances check this when they copy
        /// from this one.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }
        
        /// <summary>
        /// Values are read before the new storage is assigned, while the field is null, so both
        /// getters reach the native object. Example: a native point (3, 4) yields storage with X =
        /// 3 and Y = 4, both assigned. Without a handle the storage starts empty.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ t_Members = new __T_VCL_TMP_STORAGE__();
                
                if( Get_Own_Handle() != IntPtr.Zero )
                {        
                     t_Members.X.Set( X );
                     t_Members.Y.Set( Y );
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
                // Detaching first makes the X and Y setters see no storage and a live handle, so
                // they call the native setters instead of writing back into storage. Only assigned
                // coordinates are sent, so an unset Y leaves the native Y as it was.
                __T_VCL_TMP_STORAGE__ l_TempMembers = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;
                if( l_TempMembers.X.IsAssigned() )
                    X = l_TempMembers.X.Get();
                if( l_TempMembers.Y.IsAssigned() )
                    Y = l_TempMembers.Y.Get();
            }

            base.VCL_PopulateFromStorage();
        }
        
        /// <summary>
        /// Discards unsent coordinates without touching the native object.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            
            base.VCL_DestroyIntStorage();
        }
    }
}

namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// Native get/set pairs for the two coordinates. Each takes the instance handle as its first
    /// argument and passes values as 32-bit ints.
    /// </summary>
    class PointProperty
    {

        /// <summary>
        /// SetLastError = true records the native error code so Marshal.GetLastWin32Error can read
        /// it after each call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab_D18.bpl", EntryPoint = "LPComponent_o_TLPPointProperty_o_GetProperty_o_X", SetLastError = true)]
        public static extern int LPComponent_o_TLPPointProperty_o_GetProperty_o_X(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab_D18.bpl", EntryPoint = "LPComponent_o_TLPPointProperty_o_SetProperty_o_X", SetLastError = true)]
        public static extern void LPComponent_o_TLPPointProperty_o_SetProperty_o_X(IntPtr _Instance, int _Value);

        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab_D18.bpl", EntryPoint = "LPComponent_o_TLPPointProperty_o_GetProperty_o_Y", SetLastError = true)]
        public static extern int LPComponent_o_TLPPointProperty_o_GetProperty_o_Y(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix_BasicLab_D18.bpl", EntryPoint = "LPComponent_o_TLPPointProperty_o_SetProperty_o_Y", SetLastError = true)]
        public static extern void LPComponent_o_TLPPointProperty_o_SetProperty_o_Y(IntPtr _Instance, int _Value);

    }
}
