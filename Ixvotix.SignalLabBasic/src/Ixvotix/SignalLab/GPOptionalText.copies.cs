/*
 * Exposes an on/off Enabled flag and a child GPFont as designer properties of a native text
 * object. Enabled follows the storage-or-native pattern. A private storage object holds it while
 * there is no handle, or while the container is in storage mode. Otherwise the native getter and
 * setter are called, and the default is true. _VCL_InitMembers creates the child font with this
 * instance as its container and "Font" as the property name, so the font takes its storage mode
 * from this object. The Font setter and VCLUpdate rebuild the font, and VCL_DestroyIntStorge and
 * disposal pass down to it.
 */
using Ixvotix.SignalLab;
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.Description("Optional GDI+ text properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
    public class GPOptionalText : VclProperty
    {

        /// <summary>
        /// Non-null means Enabled is held locally rather than read from the native object.
        /// </summary>
        private GPOptionalText.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Never null after construction, because _VCL_InitMembers assigns it on both branches, and
        /// the Font setter and VCLUpdate replace it rather than clear it; VCL_DestroyIntStorge
        /// relies on this.
        /// </summary>
        private GPFont __m_VCL_Font;
        static GPOptionalText()
        {
            TGlobalMap.RegisterVclName("TLPGPOptionalText","Ixvotix.SignalLab.GPOptionalText");
        }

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
                GPOptionalText.__T_VCL_TMP_STORAGE__ tmp_stor = new GPOptionalText.__T_VCL_TMP_STORAGE__() ;
                // The native flag is read while the field is still null; once storage exists, the
                // Enabled getter would read the empty storage instead.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    tmp_stor.Enabled.Set( Enabled );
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
                    GPOptionalText.__T_VCL_TMP_STORAGE__ tmp_stor = __VCL_TMP_Storage__;
                    // Detached before the assignment so the Enabled setter writes through to the
                    // native object instead of back into storage.
                    __VCL_TMP_Storage__ = null;
                    // An Enabled that was never assigned locally is not pushed, so the native flag
                    // keeps its value.
                    if( tmp_stor.Enabled.IsAssigned() )
                        Enabled = tmp_stor.Enabled.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the font of the text.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual GPFont Font
        {
	        get { return __m_VCL_Font; }
	        set
	        {
				// The old font is kept aside and disposed only after the replacement is built, so
				// this instance always holds a font.
				System.IDisposable old_value = __m_VCL_Font;
		        Remove_VCL_Child( __m_VCL_Font );
				// The new font copies the size of value but takes this instance as its container,
				// so it follows this instance's storage mode.
				__m_VCL_Font = new GPFont( this, "Font", value );
				VclProperty.DisposeElement( ref old_value );
				// The assigned font is disposed once it has been copied, so the caller's object is
				// no longer usable afterwards.
				value.Dispose();
            }
        }
		
        [System.ComponentModel.Description("Enables or disables the text.")]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual bool Enabled 
        { 
        	get
        	{
        		// Passing true matches DefaultValue(true), so an instance with neither storage nor
        		// handle reports enabled.
        		return __VCL_Getter_Enabled( true );
        	}
        	
        	set
        	{
        		// Storage is created only when there is no handle. Once a handle exists, an
        		// existing storage still takes the value until VCL_PopulateFromStorage pushes it.
        		if( Get_Own_Handle() == System.IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new GPOptionalText.__T_VCL_TMP_STORAGE__();
        		
        		if( __VCL_TMP_Storage__ != null )
        			__VCL_TMP_Storage__.Enabled.Set( value );
        		
        		else
					Ixvotix.SignalLab.LocalImports.GPOptionalText.LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
        	}
        }

        protected bool __VCL_Getter_Enabled( bool _default_value_ )
        {
            // The lookup order is storage, then native object, then the default.
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Enabled.Get();
            else if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.GPOptionalText.LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Enabled( Get_Own_Handle() );
            else
                return _default_value_;
        }

        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
			// Storage teardown passes down to the child font, so its Size also goes back to the
			// native object.
			__m_VCL_Font.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

        void _VCL_InitMembers( IVclContainer container, GPOptionalText other )
        {
            // The storage decision comes before the font is created below, because the new font
            // asks this instance whether it has storage.
            if( container != null )
                if( container.Get_Has_Storage() )
                    __VCL_TMP_Storage__ = new GPOptionalText.__T_VCL_TMP_STORAGE__();
            if( other != null )
            {
                // Copies other's font into a new GPFont owned by this instance rather than sharing
                // it, so the two instances never hold the same child.
                __m_VCL_Font = new GPFont( this, "Font", other.Font );
                // A stored source passes only its assigned Enabled value; a source with a handle
                // is read through its getter.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
                        Enabled = other.__VCL_TMP_Storage__.Enabled.Get() ;
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Enabled = other.Enabled;
            }
			else
                __m_VCL_Font = new GPFont( this, "Font" );
        }

        public  GPOptionalText() :
            base()
        {
            // A parameterless instance has no handle, so storage is in place before the font is
            // created, and the font starts in storage mode too.
            __VCL_TMP_Storage__ = new GPOptionalText.__T_VCL_TMP_STORAGE__() ;
            _VCL_InitMembers( null, null );
        }

        public  GPOptionalText( IVclContainer container ) :
            base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPOptionalText( IVclContainer container, string property_name ) :
            base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPOptionalText( IVclContainer container, string property_name, GPOptionalText other ) :
            base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public  GPOptionalText( IVclContainer container, System.IntPtr handle ) :
            base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public  GPOptionalText( IVclContainer container, System.IntPtr handle, GPOptionalText other ) :
            base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public  GPOptionalText( System.IntPtr handle ) :
            base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        ~GPOptionalText()
        {
            // Runs only when Dispose was not called; false marks the call as coming from the
            // finalizer.
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // Releases the child font together with this instance.
            VclProperty.DisposeElement( ref __m_VCL_Font );
            base.__INT_Disposed( disposing );
        }

        public override void VCLUpdate()
        {
            // The base update runs first; the font wrapper is then replaced by a fresh one with no
            // copied value, built against this instance's state after the update.
            base.VCLUpdate();
			System.IDisposable old_value = __m_VCL_Font;
	        Remove_VCL_Child( __m_VCL_Font );
			__m_VCL_Font = new GPFont( this, "Font" );
			VclProperty.DisposeElement( ref old_value );
        }

	    private class __T_VCL_TMP_STORAGE__
	    {
            /// <summary>
            /// IsAssigned on this slot decides whether Enabled is pushed or copied.
            /// </summary>
            public VclTmpStorage<bool> Enabled;
		}
	}

	namespace LocalImports
	{
        class GPOptionalText
        {

            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Font",SetLastError=true)]
            public static extern System.IntPtr LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Font (System.IntPtr _Instance );

            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Font",SetLastError=true)]
            public static extern void LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Font (System.IntPtr _Instance, System.IntPtr _Value );

            /// <summary>
            /// With no MarshalAs, a bool crosses the native boundary as a 4-byte Win32 BOOL for
            /// both the getter and the setter.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Enabled",SetLastError=true)]
            public static extern bool LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Enabled (System.IntPtr _Instance );

            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Enabled",SetLastError=true)]
            public static extern void LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Enabled (System.IntPtr _Instance, bool _Value );

        }
    }
}
