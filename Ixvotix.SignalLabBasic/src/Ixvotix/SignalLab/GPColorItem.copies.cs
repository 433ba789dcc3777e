/*
 * Holds the single ARGB colour of a native collection item as a designer property. The colour
 * follows the storage-or-native pattern: a local storage object holds it while there is no handle,
 * or while the container is in storage mode, and the native package's getter and setter are used
 * otherwise. The colour crosses the native boundary as a packed 32-bit unsigned value. The setter
 * packs the channels itself, and the getter converts them back through
 * Vcl.Imports.GetFromAlphaColorVCL. With neither storage nor handle, the item reports opaque
 * black.
 */
using Ixvotix.SignalLab;
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.Description("ARGB Color collection item class.")]
	[System.ComponentModel.ToolboxItem(false)]
    public class GPColorItem : VclCollectionItem
    {
        /// <summary>
        /// Non-null means Color is held locally; the packing into a uint happens only on the native
        /// path.
        /// </summary>
        private GPColorItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static GPColorItem()
        {
            TGlobalMap.RegisterVclName("TLPGPColorItem","Ixvotix.SignalLab.GPColorItem");
        }

        /// <summary>
        /// Calling this triggers the static constructor, so the native name is registered.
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
                GPColorItem.__T_VCL_TMP_STORAGE__ tmp_stor = new GPColorItem.__T_VCL_TMP_STORAGE__() ;
                // The colour is read from the native object before the field is set; otherwise the
                // getter would return the empty stored value.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    tmp_stor.Color.Set( Color );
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
                    GPColorItem.__T_VCL_TMP_STORAGE__ tmp_stor = __VCL_TMP_Storage__;
                    // Cleared before the assignment so the Color setter packs the value and writes
                    // it to the native object instead of storing it again.
                    __VCL_TMP_Storage__ = null;
                    // A colour never assigned in storage mode is not pushed, so the native colour
                    // stays as it was.
                    if( tmp_stor.Color.IsAssigned() )
                        Color = tmp_stor.Color.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.Description("Specifies the color of the collection item.")]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual System.Drawing.Color Color 
        { 
        	get
        	{
        		// FromArgb with three arguments sets alpha to 255, so the default is opaque black.
        		return __VCL_Getter_Color( System.Drawing.Color.FromArgb(0, 0, 0) );
        	}
        	
        	set
        	{
        		// Storage is created only when there is no handle; with a handle and existing
        		// storage, the colour still waits locally.
        		if( Get_Own_Handle() == System.IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new GPColorItem.__T_VCL_TMP_STORAGE__();
        		
        		if( __VCL_TMP_Storage__ != null )
        			__VCL_TMP_Storage__.Color.Set( value );
        		
        		else
					Ixvotix.SignalLab.LocalImports.GPColorItem.LPGDIPlusProperties_o_TLPGPColorItem_o_SetProperty_o_Color( Get_Own_Handle(), value.B + (((uint)value.G)<<8) + (((uint)value.R)<<16) + (((uint)value.A)<<24) );
        	}
        }

        protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Color.Get();
            else if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.SignalLab.LocalImports.GPColorItem.LPGDIPlusProperties_o_TLPGPColorItem_o_GetProperty_o_Color( Get_Own_Handle() ) );
            else
                return _default_value_;
        }

        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }

        void _VCL_InitMembers( IVclContainer container, GPColorItem other )
        {
            // An item follows its container's storage mode, so items of a collection that holds
            // values locally keep their colours locally too.
            if( container != null )
                if( container.Get_Has_Storage() )
                    __VCL_TMP_Storage__ = new GPColorItem.__T_VCL_TMP_STORAGE__();
            if( other != null )
            {
                // A stored source passes only an assigned colour; a source with a handle is read
                // through its getter, which unpacks the native value.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
                        Color = other.__VCL_TMP_Storage__.Color.Get() ;
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Color = other.Color;
            }
        }

        public  GPColorItem() :
            base()
        {
            // Set before _VCL_InitMembers because a parameterless item has no handle; a colour
            // assigned before the item is attached is kept here.
            __VCL_TMP_Storage__ = new GPColorItem.__T_VCL_TMP_STORAGE__() ;
            _VCL_InitMembers( null, null );
        }

        public  GPColorItem( IVclContainer container ) :
            base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPColorItem( IVclContainer container, string property_name ) :
            base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPColorItem( IVclContainer container, string property_name, GPColorItem other ) :
            base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public  GPColorItem( IVclContainer container, System.IntPtr handle ) :
            base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPColorItem( IVclContainer container, System.IntPtr handle, GPColorItem other ) :
            base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public  GPColorItem( System.IntPtr handle ) :
            base( handle )
        {
            _VCL_InitMembers( null, null );
        }

	    private class __T_VCL_TMP_STORAGE__
	    {
            /// <summary>
            /// The colour is stored as a Color, not packed, so packing happens only when it reaches
            /// the native object.
            /// </summary>
            public VclTmpStorage<System.Drawing.Color> Color;
		}
	}

	namespace LocalImports
	{
        class GPColorItem
        {

            /// <summary>
            /// The colour is returned and passed as a packed uint rather than a Color; SetLastError
            /// makes the Win32 error readable afterwards.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPColorItem_o_GetProperty_o_Color",SetLastError=true)]
            public static extern uint LPGDIPlusProperties_o_TLPGPColorItem_o_GetProperty_o_Color (System.IntPtr _Instance );

            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPColorItem_o_SetProperty_o_Color",SetLastError=true)]
            public static extern void LPGDIPlusProperties_o_TLPGPColorItem_o_SetProperty_o_Color (System.IntPtr _Instance, uint _Value );

        }
    }
}
