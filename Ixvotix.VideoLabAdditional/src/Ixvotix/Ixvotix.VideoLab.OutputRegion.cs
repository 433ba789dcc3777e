/*
 * Wraps a native output-region object, a rectangular region whose Mode selects a resize mode, and
 * marks it as not being a toolbox item. While no native handle exists, Mode writes land in a
 * private storage slot. VCL_PopulateFromStorage pushes them to the native object once a handle
 * exists, and VCL_PopulateStorage takes a snapshot of the native value into storage. Width and
 * Height are inherited, with only their default values changed to 240 and 180. Every constructor
 * ends in _VCL_InitMembers, which sets up storage and can copy settings from another region.
 */
namespace Ixvotix
{
    namespace VideoLab
    {
        namespace LocalImports
        {
            /// <summary>
            /// Native entry points for Mode, Width and Height, each taking the native instance
            /// handle first; Width and Height are passed as 16-bit unsigned values.
            /// </summary>
            class OutputRegion
            {
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLResize_o_TVLOutputRegion_o_GetProperty_o_Mode", SetLastError=true)]
                public static extern Ixvotix.VideoLab.OutputResizeMode VLResize_o_TVLOutputRegion_o_GetProperty_o_Mode( System.IntPtr  _Instance );
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLResize_o_TVLOutputRegion_o_SetProperty_o_Mode", SetLastError=true)]
                public static extern void VLResize_o_TVLOutputRegion_o_SetProperty_o_Mode( System.IntPtr  _Instance, Ixvotix.VideoLab.OutputResizeMode _Value );
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLResize_o_TVLOutputRegion_o_GetProperty_o_Width", SetLastError=true)]
                public static extern System.UInt16 VLResize_o_TVLOutputRegion_o_GetProperty_o_Width( System.IntPtr  _Instance );
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLResize_o_TVLOutputRegion_o_SetProperty_o_Width", SetLastError=true)]
                public static extern void VLResize_o_TVLOutputRegion_o_SetProperty_o_Width( System.IntPtr  _Instance, System.UInt16 _Value );
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLResize_o_TVLOutputRegion_o_GetProperty_o_Height", SetLastError=true)]
                public static extern System.UInt16 VLResize_o_TVLOutputRegion_o_GetProperty_o_Height( System.IntPtr  _Instance );
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLResize_o_TVLOutputRegion_o_SetProperty_o_Height", SetLastError=true)]
                public static extern void VLResize_o_TVLOutputRegion_o_SetProperty_o_Height( System.IntPtr  _Instance, System.UInt16 _Value );

            }
        }

        [System.ComponentModel.Description("Output region size property.")]
        [System.ComponentModel.ToolboxItemAttribute(false)]
        public class OutputRegion : Ixvotix.VideoLab.RectRegion
        {
            /// <summary>
            /// Buffers Mode only; Width and Height are not held in this storage.
            /// </summary>
            class __T_VCL_TMP_STORAGE__
            {
                public Vcl.VclTmpStorage<Ixvotix.VideoLab.OutputResizeMode> Mode;
            }

            /// <summary>
            /// Null routes Mode access to the native object; non-null buffers writes and makes
            /// Get_Has_Storage return true.
            /// </summary>
            __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

            static OutputRegion()
            {
                Vcl.TGlobalMap.RegisterVclName("TVLOutputRegion", "Ixvotix.VideoLab.OutputRegion");
            }

            public static void ____ForceInit____()
            {
            }

            public override System.Boolean  Get_Has_Storage()
            {
                 return __VCL_TMP_Storage__ != null;
            }

            public override void  VCL_PopulateStorage( System.Boolean  InvalidateHandle)
            {
                // A repeat call keeps the values already buffered instead of overwriting them with
                // the native ones.
                if( __VCL_TMP_Storage__ == null )
                {
                    var temp_storage = new __T_VCL_TMP_STORAGE__();

                    // Without a handle the slot stays unassigned, so reads fall back to the
                    // default Frame.
                    if( Get_Own_Handle() != System.IntPtr.Zero )
                    {
                        temp_storage.Mode.Set(Mode);
                    }

                    __VCL_TMP_Storage__ = temp_storage;
                }

                base.VCL_PopulateStorage( InvalidateHandle);
            }

            public override void  VCL_PopulateFromStorage()
            {
                System.IntPtr handle = Get_Own_Handle();

                if( ( handle != System.IntPtr.Zero ) &&  ( __VCL_TMP_Storage__ != null ) )
                {
                    __T_VCL_TMP_STORAGE__ temp_storage = __VCL_TMP_Storage__;

                    // Cleared before Mode is assigned so that the setter writes through to the
                    // native object rather than back into storage.
                    __VCL_TMP_Storage__ = null;

                    if( temp_storage.Mode.IsAssigned() )
                    {
                        Mode = temp_storage.Mode.Get();
                    }
                }

                base.VCL_PopulateFromStorage();
            }

            [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
            [System.ComponentModel.Browsable(true)]
            [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
            [System.ComponentModel.DefaultValue(Ixvotix.VideoLab.OutputResizeMode.Frame)]
            [System.ComponentModel.Description("Specifies the resize mode of the region.")]
            public virtual Ixvotix.VideoLab.OutputResizeMode Mode
            {
                get 
                {
                    return __VCL_Getter_Mode(Ixvotix.VideoLab.OutputResizeMode.Frame); 
                }
                set
                {
                    // With no handle, storage is created so the value is kept until a handle
                    // exists. With a handle and no storage, the native setter is called directly.
                    if( ( Get_Own_Handle() == System.IntPtr.Zero ) &&  ( __VCL_TMP_Storage__ == null ) )
                    {
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                    }

                    if( __VCL_TMP_Storage__ != null )
                    {
                        __VCL_TMP_Storage__.Mode.Set(value);
                        return;
                    }
                 
                    Ixvotix.VideoLab.LocalImports.OutputRegion.VLResize_o_TVLOutputRegion_o_SetProperty_o_Mode( Get_Own_Handle(), value );
                }
            }

            /// <summary>
            /// Read precedence is an assigned storage slot first, then the native object, then the
            /// given default.
            /// </summary>
            protected   Ixvotix.VideoLab.OutputResizeMode __VCL_Getter_Mode( Ixvotix.VideoLab.OutputResizeMode  _default_value_)
            {
                if( __VCL_TMP_Storage__ != null )
                 {
                    if( __VCL_TMP_Storage__.Mode.IsAssigned() )
                        return __VCL_TMP_Storage__.Mode.Get();
                 }

                if( Get_Own_Handle() != System.IntPtr.Zero )
                    return Ixvotix.VideoLab.LocalImports.OutputRegion.VLResize_o_TVLOutputRegion_o_GetProperty_o_Mode( Get_Own_Handle() );
                 else
                    return _default_value_;
            }

            [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
            [System.ComponentModel.Browsable(true)]
            [System.ComponentModel.DefaultValue((System.UInt16)(240))]
            [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
            [System.ComponentModel.Description("Specifies the Width of the region.")]
            public override System.UInt16 Width
            {
                get 
                { 
                    // Passes 240 as the fallback to the inherited getter, matching the
                    // DefaultValue attribute; the setter is unchanged.
                    return __VCL_Getter_Width(240);
                }

                set 
                { 
                    base.Width = value; 
                }
            }

            [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
            [System.ComponentModel.Browsable(true)]
            [System.ComponentModel.DefaultValue((System.UInt16)(180))]
            [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
            [System.ComponentModel.Description("Specifies the Height of the region.")]
            public override System.UInt16 Height
            {
                get 
                { 
                    // Passes 180 as the fallback to the inherited getter, matching its
                    // DefaultValue attribute; the setter is unchanged.
                    return __VCL_Getter_Height(180);
                }

                set 
                { 
                    base.Height = value; 
                }
            }

            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.DefaultValue(null)]
            [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
            public override Vcl.VclBinaryData InternalData
            {
                get 
                {
                    return base.InternalData; 
                }
                set
                {
                    __VCL_SetBinaryDataProperty(value);
                }
            }
            /// <summary>
            /// Mode takes index 0 and the base values follow. For example, a Mode whose integer is
            /// 2 with base values [0] gives [2, 0]. Null comes back only when the base returns null
            /// and Mode's integer is 0.
            /// </summary>
            public override int[] GetEnumsData()
            {
                int[] parent_enums = base.GetEnumsData();
                int count = 1;

                if( parent_enums != null )
                    count += parent_enums.Length;

                 var result = new int[count];

                bool all_default = true;

                result[ 0] = (int) ( Mode );
                if( (int) ( Mode ) != 0 )
                    all_default = false;

                if( parent_enums == null )
                {
                    if( all_default )
                    return null;
                }
                else
                for( int i = 0; i < parent_enums.Length; ++i )
                    result[ i + 1 ] = parent_enums[i];

                return result;
            }

            /// <summary>
            /// Sets Mode from start_index and hands start_index + 1 to the base. An index past the
            /// end stops the whole chain, so no base values are set either.
            /// </summary>
            public override void SetEnumsData( int[] enums, int start_index )
            {
                if( start_index >= enums.Length )
                    return;

                Mode = (Ixvotix.VideoLab.OutputResizeMode)enums[ start_index ];
                base.SetEnumsData( enums, start_index + 1);
            }

            public override void  VCL_DestroyIntStorage()
            {
                // Any pending Mode is discarded, not replayed.
                __VCL_TMP_Storage__ = null;
                base.VCL_DestroyIntStorage();
            }

            /// <summary>
            /// Each constructor calls this after its base constructor has run.
            /// </summary>
            void _VCL_InitMembers( Vcl.IVclContainer container, OutputRegion other )
            {
                // A container that is itself buffering makes this region buffer too, so Mode
                // writes made before a native handle exists are held.
                if( ( container != null) && ( container.Get_Has_Storage() ) )
                {
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                // If other is buffering, only an assigned Mode is taken from its storage, and
                // Width and Height are not copied here. Otherwise, when other reports storage or
                // has a handle, Mode, Width and Height are read through its properties and
                // assigned to this region.
                if( other != null )
                {
                    if( other.__VCL_TMP_Storage__ != null ) 
                    {                
                        if( other.__VCL_TMP_Storage__.Mode.IsAssigned() ) 
                        {                
                            Mode = other.__VCL_TMP_Storage__.Mode.Get(); 
                        }
                    }
                    else
                    if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    {
                        Mode = other.Mode;
                        this.Width = other.Width;
                        this.Height = other.Height;
                    }
                }
            }

            public OutputRegion() 
            {
                // Storage is created before _VCL_InitMembers, so this parameterless form starts
                // out buffering.
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                _VCL_InitMembers(null, null);
            }

            public OutputRegion( Vcl.IVclContainer container ) : 
                base( container)
            {
                _VCL_InitMembers( container, null );
            }

            public OutputRegion( Vcl.IVclContainer container, System.String property_name ) : 
                base( container, property_name )
            {
                _VCL_InitMembers( container, null );
            }

            public OutputRegion( Vcl.IVclContainer container, System.String property_name, OutputRegion other ) : 
                base( container, property_name, other )
            {
                _VCL_InitMembers( container, other );
            }

            /// <summary>
            /// Passes the handle to the base; this constructor creates storage only when the
            /// container is buffering.
            /// </summary>
            public OutputRegion( Vcl.IVclContainer container, System.IntPtr handle ) : 
                base( container, handle )
            {
                _VCL_InitMembers( container, null );
            }

            public OutputRegion( Vcl.IVclContainer container, System.IntPtr handle, OutputRegion other ) : 
                base( container, handle, other )
            {
                _VCL_InitMembers( container, other );
            }

            public OutputRegion( System.IntPtr handle ) : 
                base( handle )
            {
                _VCL_InitMembers( null, null );
            }
        }
    }
}
