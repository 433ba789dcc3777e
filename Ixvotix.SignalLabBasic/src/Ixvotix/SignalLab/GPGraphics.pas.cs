/*
 * Wraps the integer Size of a native GDI+ font object as a designer property. The value lives in a
 * private storage object while there is no native handle, or while storage mode is on. Otherwise
 * it is read and written through the native package's exported getter and setter.
 * VCL_PopulateStorage copies the native value into storage, VCL_PopulateFromStorage pushes stored
 * values back once a handle exists and drops the storage, and VCL_DestroyIntStorge discards it.
 * The constructors choose the starting mode from the container and can copy Size from another
 * instance.
 */
using Ixvotix.SignalLab;
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)][System.ComponentModel.Description("GDI+ font properties class.")]
    public class GPBrushFont : GPSimpleBrushFont
    {

        /// <summary>
        /// When this is non-null, values live here rather than in the native object; the getter,
        /// setter and copy logic all check it before touching the handle.
        /// </summary>
        private GPBrushFont.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        static GPBrushFont()
        {
            // Maps the native class name to this managed type name in the global map; runs once,
            // before the type is first used.
            TGlobalMap.RegisterVclName("TLPGPBrushFont","Ixvotix.SignalLab.GPBrushFont");
        }

        /// <summary>
        /// The body is empty on purpose: calling any static member forces the static constructor,
        /// and with it the registration, to run.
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
                GPBrushFont.__T_VCL_TMP_STORAGE__ tmp_stor = new GPBrushFont.__T_VCL_TMP_STORAGE__() ;
                // The copy is taken while the field is still null, so the Size getter reads the
                // native object and not the new, empty storage; a native size of 12 is stored as
                // 12.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    tmp_stor.Size.Set( Size );
                // The field is set only after the copy, so the getter above could not read from a
                // half-built storage.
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
                    GPBrushFont.__T_VCL_TMP_STORAGE__ tmp_stor = __VCL_TMP_Storage__;
                    // The storage is detached before the assignment below so the Size setter finds
                    // no storage and writes through to the native object; without this the value
                    // would just go back into storage.
                    __VCL_TMP_Storage__ = null;
                    // Only values set while in storage mode are pushed, so an unassigned Size
                    // leaves the native value unchanged.
                    if( tmp_stor.Size.IsAssigned() )
                        Size = tmp_stor.Size.Get();
                }
            }
            // The base still runs when there is no handle; in that case the storage stays in
            // place.
            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.Description("Specifies the size of the font.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual int Size 
        { 
        	get
        	{
        		return __VCL_Getter_Size( 0 );
        	}
        	
        	set
        	{
        		// With no handle, storage is created on demand so an assignment is never lost.
        		// With a handle and existing storage, the value still stays local until
        		// VCL_PopulateFromStorage pushes it.
        		if( Get_Own_Handle() == System.IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new GPBrushFont.__T_VCL_TMP_STORAGE__();
        		
        		if( __VCL_TMP_Storage__ != null )
        			__VCL_TMP_Storage__.Size.Set( value );
        		
        		else
					Ixvotix.SignalLab.LocalImports.GPBrushFont.LPGDIPlusProperties_o_TLPGPBrushFont_o_SetProperty_o_Size( Get_Own_Handle(), value );
        	}
        }

        protected int __VCL_Getter_Size( int _default_value_ )
        {
            // Lookup order is storage, then native object, then the given default; Size passes 0,
            // so an instance with neither storage nor handle reports 0.
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Size.Get();
            else if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.GPBrushFont.LPGDIPlusProperties_o_TLPGPBrushFont_o_GetProperty_o_Size( Get_Own_Handle() );
            else
                return _default_value_;
        }

        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }

        void _VCL_InitMembers( IVclContainer container, GPBrushFont other )
        {
            // A child takes storage mode from its container, so a container holding values locally
            // makes its members do the same.
            if( container != null )
                if( container.Get_Has_Storage() )
                    __VCL_TMP_Storage__ = new GPBrushFont.__T_VCL_TMP_STORAGE__();
            if( other != null )
            {
                // A source in storage mode passes on only the values that were assigned; a source
                // with a handle is read through its getter instead.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
                        Size = other.__VCL_TMP_Storage__.Size.Get() ;
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Size = other.Size;
            }
        }

        public  GPBrushFont() :
            base()
        {
            // Created before _VCL_InitMembers because a parameterless instance has no handle, so
            // its values must be kept locally from the start.
            __VCL_TMP_Storage__ = new GPBrushFont.__T_VCL_TMP_STORAGE__() ;
            _VCL_InitMembers( null, null );
        }

        public  GPBrushFont( IVclContainer container ) :
            base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPBrushFont( IVclContainer container, string property_name ) :
            base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPBrushFont( IVclContainer container, string property_name, GPBrushFont other ) :
            base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public  GPBrushFont( IVclContainer container, System.IntPtr handle ) :
            base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPBrushFont( IVclContainer container, System.IntPtr handle, GPBrushFont other ) :
            base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public  GPBrushFont( System.IntPtr handle ) :
            base( handle )
        {
            _VCL_InitMembers( null, null );
        }

	    /// <summary>
	    /// Holds one VclTmpStorage per property; IsAssigned separates a value that was set from one
	    /// that never was.
	    /// </summary>
	    private class __T_VCL_TMP_STORAGE__
	    {
            public VclTmpStorage<int> Size;
		}
	}

	namespace LocalImports
	{
        class GPBrushFont
        {

            /// <summary>
            /// SetLastError lets callers read the Win32 error code with Marshal.GetLastWin32Error
            /// after the call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPBrushFont_o_GetProperty_o_Size",SetLastError=true)]
            public static extern int LPGDIPlusProperties_o_TLPGPBrushFont_o_GetProperty_o_Size (System.IntPtr _Instance );

            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPBrushFont_o_SetProperty_o_Size",SetLastError=true)]
            public static extern void LPGDIPlusProperties_o_TLPGPBrushFont_o_SetProperty_o_Size (System.IntPtr _Instance, int _Value );

        }
    }
}
