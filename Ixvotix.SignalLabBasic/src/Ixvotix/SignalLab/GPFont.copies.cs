/*
 * Exposes the integer Size of a native GDI+ font as a designer property. It follows a
 * storage-or-native pattern: a private storage object holds the value while there is no handle, or
 * while the container is in storage mode. Otherwise the native package's Size getter and setter
 * are called directly. VCL_PopulateStorage and VCL_PopulateFromStorage move the value between the
 * two places, and VCL_DestroyIntStorge drops the local copy. GPOptionalText creates instances of
 * this type as its Font child.
 */
using Ixvotix.SignalLab;
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)][System.ComponentModel.Description("GDI+ font properties class.")]
    public class GPFont : GPSimpleFont
    {

        /// <summary>
        /// Non-null means Size is held locally; the native object is only touched while this is
        /// null and a handle exists.
        /// </summary>
        private GPFont.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        static GPFont()
        {
            // Registers the managed type name against the native class name before the type is
            // first used.
            TGlobalMap.RegisterVclName("TLPGPFont","Ixvotix.SignalLab.GPFont");
        }

        /// <summary>
        /// Calling this runs the static constructor, and so the registration, without any other
        /// side effect.
        /// </summary>
        public static void ____ForceInit____()
        {}

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                GPFont.__T_VCL_TMP_STORAGE__ tmp_stor = new GPFont.__T_VCL_TMP_STORAGE__() ;
                // The native value is read before the field is assigned, because once storage
                // exists the Size getter would return the empty stored value instead.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    tmp_stor.Size.Set( Size );
                __VCL_TMP_Storage__ = tmp_stor ;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void  VCL_PopulateFromStorage()
        {
            System.IntPtr own_handle = Get_Own_Handle();
            if( own_handle != System.IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    GPFont.__T_VCL_TMP_STORAGE__ tmp_stor = __VCL_TMP_Storage__;
                    // Cleared first so the Size setter below writes through to the native object
                    // instead of back into storage.
                    __VCL_TMP_Storage__ = null;
                    // A Size that was never assigned locally is not pushed, so the native object
                    // keeps its own value.
                    if( tmp_stor.Size.IsAssigned() )
                        Size = tmp_stor.Size.Get();
                }
            }
            // The base runs whether or not a handle exists; without one, this level's storage is
            // left untouched.
            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the size of the font.")]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual int Size 
        { 
        	get
        	{
        		return __VCL_Getter_Size( 0 );
        	}
        	
        	set
        	{
        		// Storage is created only when there is no handle. With a handle, an existing
        		// storage still takes the value; the native setter is called only when no storage
        		// exists.
        		if( Get_Own_Handle() == System.IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new GPFont.__T_VCL_TMP_STORAGE__();
        		
        		if( __VCL_TMP_Storage__ != null )
        			__VCL_TMP_Storage__.Size.Set( value );
        		
        		else
					Ixvotix.SignalLab.LocalImports.GPFont.LPGDIPlusProperties_o_TLPGPFont_o_SetProperty_o_Size( Get_Own_Handle(), value );
        	}
        }

        protected int __VCL_Getter_Size( int _default_value_ )
        {
            // Storage takes priority over the handle. With neither, the caller's default is
            // returned, which is 0 for the Size property.
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Size.Get();
            else if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.GPFont.LPGDIPlusProperties_o_TLPGPFont_o_GetProperty_o_Size( Get_Own_Handle() );
            else
                return _default_value_;
        }

        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }

        void _VCL_InitMembers( IVclContainer container, GPFont other )
        {
            // When the container is in storage mode, this font is too, so a GPOptionalText holding
            // values locally also keeps its font size locally.
            if( container != null )
                if( container.Get_Has_Storage() )
                    __VCL_TMP_Storage__ = new GPFont.__T_VCL_TMP_STORAGE__();
            if( other != null )
            {
                // Copying from a stored source skips unassigned values; otherwise a source with a
                // handle is read through its public getter.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
                        Size = other.__VCL_TMP_Storage__.Size.Get() ;
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Size = other.Size;
            }
        }

        public  GPFont() :
            base()
        {
            // A parameterless font has no handle, so storage is set up before _VCL_InitMembers
            // runs.
            __VCL_TMP_Storage__ = new GPFont.__T_VCL_TMP_STORAGE__() ;
            _VCL_InitMembers( null, null );
        }

        public  GPFont( IVclContainer container ) :
            base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPFont( IVclContainer container, string property_name ) :
            base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPFont( IVclContainer container, string property_name, GPFont other ) :
            base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public  GPFont( IVclContainer container, System.IntPtr handle ) :
            base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPFont( IVclContainer container, System.IntPtr handle, GPFont other ) :
            base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public  GPFont( System.IntPtr handle ) :
            base( handle )
        {
            _VCL_InitMembers( null, null );
        }

	    /// <summary>
	    /// One VclTmpStorage per property, whose IsAssigned tells a set value from an unset one.
	    /// </summary>
	    private class __T_VCL_TMP_STORAGE__
	    {
            public VclTmpStorage<int> Size;
		}
	}

	namespace LocalImports
	{
        class GPFont
        {

            /// <summary>
            /// Both imports take the native instance handle as their first argument; SetLastError
            /// makes the Win32 error code readable after each call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPFont_o_GetProperty_o_Size",SetLastError=true)]
            public static extern int LPGDIPlusProperties_o_TLPGPFont_o_GetProperty_o_Size (System.IntPtr _Instance );

            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPFont_o_SetProperty_o_Size",SetLastError=true)]
            public static extern void LPGDIPlusProperties_o_TLPGPFont_o_SetProperty_o_Size (System.IntPtr _Instance, int _Value );

        }
    }
}
