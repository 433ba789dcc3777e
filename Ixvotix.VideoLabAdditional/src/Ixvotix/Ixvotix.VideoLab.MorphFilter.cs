/*
 * Wraps a native morphology filter object, loaded from a package library, as a designer component
 * that exposes a morph shape and a morph type. When a native handle exists, property reads and
 * writes go straight to the native object through the imported entry points. Without one,
 * MorphType writes are held in a private temporary storage object, and VCL_PopulateFromStorage
 * replays them once a handle is available. VCL_PopulateStorage works the other way, taking a
 * snapshot of the native value into storage. Enum values are also flattened to an int array and
 * restored from it, with this class taking the first slot and the base class the rest.
 */
namespace Ixvotix
{
    namespace VideoLab
    {
        namespace LocalImports
        {
            /// <summary>
            /// Imported native entry points, each taking the native instance handle as its first
            /// argument; the MorphShape getter and setter pass the shape as a raw pointer.
            /// </summary>
            class MorphFilter
            {
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLMorphFilter_o_TVLMorphFilter_o_GetProperty_o_MorphShape", SetLastError=true)]
                public static extern System.IntPtr VLMorphFilter_o_TVLMorphFilter_o_GetProperty_o_MorphShape( System.IntPtr  _Instance );
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLMorphFilter_o_TVLMorphFilter_o_SetProperty_o_MorphShape", SetLastError=true)]
                public static extern void VLMorphFilter_o_TVLMorphFilter_o_SetProperty_o_MorphShape( System.IntPtr  _Instance, System.IntPtr  _Value );
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLMorphFilter_o_TVLMorphFilter_o_GetProperty_o_MorphType", SetLastError=true)]
                public static extern Ixvotix.VideoLab.MorphType VLMorphFilter_o_TVLMorphFilter_o_GetProperty_o_MorphType( System.IntPtr  _Instance );
                [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLMorphFilter_o_TVLMorphFilter_o_SetProperty_o_MorphType", SetLastError=true)]
                public static extern void VLMorphFilter_o_TVLMorphFilter_o_SetProperty_o_MorphType( System.IntPtr  _Instance, Ixvotix.VideoLab.MorphType _Value );

            }
        }

        [System.ComponentModel.Description("Erodes or deludes the video.")]
        [System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLabAdditional.MorphFilter.bmp")]
        [System.ComponentModel.Designer("Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
        [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
        [System.ComponentModel.ToolboxItemAttribute(true)]
        public class MorphFilter : Ixvotix.VideoLab.CommonROIMatrixFilterIntermidiate
        {
            /// <summary>
            /// Holds MorphType while no native handle is available. The slot records whether it was
            /// assigned, so an unassigned slot is skipped on replay and on read falls through to
            /// the native value or the default.
            /// </summary>
            class __T_VCL_TMP_STORAGE__
            {
                public Vcl.VclTmpStorage<Ixvotix.VideoLab.MorphType> MorphType;
            }

            /// <summary>
            /// Null means MorphType access goes to the native object; non-null means writes are
            /// buffered here, and Get_Has_Storage reports that state.
            /// </summary>
            __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

            static MorphFilter()
            {
                // Maps the native class name to this managed type name so either can be looked up
                // from the other.
                Vcl.TGlobalMap.RegisterVclName("TVLMorphFilter", "Ixvotix.VideoLab.MorphFilter");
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
                // Only the first call builds storage; a repeat call keeps the values already
                // buffered rather than overwriting them with native ones.
                if( __VCL_TMP_Storage__ == null )
                {
                    var temp_storage = new __T_VCL_TMP_STORAGE__();

                    // With no handle there is nothing to read, so the slot stays unassigned and
                    // the getter will fall back to its default.
                    if( Get_Own_Handle() != System.IntPtr.Zero )
                    {
                        temp_storage.MorphType.Set(MorphType);
                    }

                    __VCL_TMP_Storage__ = temp_storage;
                }

                base.VCL_PopulateStorage( InvalidateHandle);
            }

            public override void  VCL_PopulateFromStorage()
            {
                System.IntPtr handle = Get_Own_Handle();

                // Replay needs both a live handle and buffered values; otherwise only the base
                // step runs.
                if( ( handle != System.IntPtr.Zero ) &&  ( __VCL_TMP_Storage__ != null ) )
                {
                    __T_VCL_TMP_STORAGE__ temp_storage = __VCL_TMP_Storage__;

                    // Storage is cleared before the assignment below so that the MorphType setter
                    // finds no storage and calls the native setter instead of buffering the value
                    // again.
                    __VCL_TMP_Storage__ = null;

                    if( temp_storage.MorphType.IsAssigned() )
                    {
                        MorphType = temp_storage.MorphType.Get();
                    }
                }

                base.VCL_PopulateFromStorage();
            }

            [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
            [System.ComponentModel.Browsable(true)]
            [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
            [System.ComponentModel.Description("The Morph shape to be used.")]
            public virtual Ixvotix.VideoLab.MorphShape MorphShape
            {
                 get 
                 { 
                     return __m_VCL_MorphShape; 
                 }

                set
                {
                    // The property never keeps the caller's object. It builds a new MorphShape
                    // owned by this filter from value, detaches and disposes the previous wrapper,
                    // and then disposes value itself, so callers must not use value after the
                    // assignment.
                    System.IDisposable oldComponent = __m_VCL_MorphShape;
                    Remove_VCL_Child( __m_VCL_MorphShape );
                    __m_VCL_MorphShape = new Ixvotix.VideoLab.MorphShape( this, "MorphShape", value );
                    Vcl.VclProperty.DisposeElement( ref oldComponent );
                    value.Dispose();
                }
            }
             Ixvotix.VideoLab.MorphShape __m_VCL_MorphShape;

            [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
            [System.ComponentModel.Browsable(true)]
            [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
            [System.ComponentModel.DefaultValue(Ixvotix.VideoLab.MorphType.Erode)]
            [System.ComponentModel.Description("The Morph type to be used - Erode or Dilate.")]
            public virtual Ixvotix.VideoLab.MorphType MorphType
            {
                get 
                {
                    return __VCL_Getter_MorphType(Ixvotix.VideoLab.MorphType.Erode); 
                }
                set
                {
                    // Storage is created lazily, and only when there is no handle; with a handle
                    // and no storage, the write goes straight to the native setter below.
                    if( ( Get_Own_Handle() == System.IntPtr.Zero ) &&  ( __VCL_TMP_Storage__ == null ) )
                    {
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                    }

                    if( __VCL_TMP_Storage__ != null )
                    {
                        __VCL_TMP_Storage__.MorphType.Set(value);
                        return;
                    }
                 
                    Ixvotix.VideoLab.LocalImports.MorphFilter.VLMorphFilter_o_TVLMorphFilter_o_SetProperty_o_MorphType( Get_Own_Handle(), value );
                }
            }

            /// <summary>
            /// Read precedence is an assigned storage slot first, then the native object, then the
            /// supplied default, which the public getter passes as Erode.
            /// </summary>
            protected   Ixvotix.VideoLab.MorphType __VCL_Getter_MorphType( Ixvotix.VideoLab.MorphType  _default_value_)
            {
                if( __VCL_TMP_Storage__ != null )
                 {
                    if( __VCL_TMP_Storage__.MorphType.IsAssigned() )
                        return __VCL_TMP_Storage__.MorphType.Get();
                 }

                if( Get_Own_Handle() != System.IntPtr.Zero )
                    return Ixvotix.VideoLab.LocalImports.MorphFilter.VLMorphFilter_o_TVLMorphFilter_o_GetProperty_o_MorphType( Get_Own_Handle() );
                 else
                    return _default_value_;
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
             /// Disposes the owned shape wrapper before the base teardown runs.
             /// </summary>
             protected override void  __INT_Disposed( System.Boolean  disposing)
            {
                Vcl.VclProperty.DisposeElement( ref __m_VCL_MorphShape );
                base.__INT_Disposed( disposing);
            }

            /// <summary>
            /// The output has MorphType at index 0, followed by the base values. For example, a
            /// MorphType whose integer is 1 with base values [2, 0] gives [1, 2, 0].
            /// </summary>
            public override int[] GetEnumsData()
            {
                int[] parent_enums = base.GetEnumsData();
                int count = 1;

                if( parent_enums != null )
                    count += parent_enums.Length;

                 var result = new int[count];

                bool all_default = true;

                result[ 0] = (int) ( MorphType );
                if( (int) ( MorphType ) != 0 )
                    all_default = false;

                // Null is returned only when the base returned null and MorphType's integer is 0.
                // Once the base supplies values, the array is returned even if every entry is 0.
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
            /// Mirrors GetEnumsData: the slot at start_index sets MorphType, and start_index + 1 is
            /// handed to the base. If start_index is past the end, neither this value nor any base
            /// value is set.
            /// </summary>
            public override void SetEnumsData( int[] enums, int start_index )
            {
                if( start_index >= enums.Length )
                    return;

                MorphType = (Ixvotix.VideoLab.MorphType)enums[ start_index ];
                base.SetEnumsData( enums, start_index + 1);
            }

            /// <summary>
            /// Discards buffered values without replaying them, then clears the storage of the
            /// shape wrapper and of the base.
            /// </summary>
            public override void  VCL_DestroyIntStorage()
            {
                __VCL_TMP_Storage__ = null;
                __m_VCL_MorphShape.VCL_DestroyIntStorage();
                base.VCL_DestroyIntStorage();
            }

            /// <summary>
            /// Reinitialises only when no update is in progress (m_InUpdate is 0), and also drops
            /// buffered storage unless the call comes from FromAddRange.
            /// </summary>
            public override void MakeVCLInstance(bool FromAddRange)
            {
                if( m_InUpdate == 0 )
                {
                    _VCL_InitializeDefaults(false, false);
                    if( !FromAddRange ) VCL_DestroyIntStorage();
                }
            }

            public MorphFilter() : base( null, null, true )
            {
                _VCL_InitializeDefaults(false, false);
            }

            public MorphFilter( System.ComponentModel.IComponent root ) : base( null, root, false )
            {
                // Raising m_InUpdate around initialisation makes the third OpenVcl argument false
                // unless m_FromDesignMode is set.
                m_InUpdate++;
                 _VCL_InitializeDefaults(root != null, false);
                m_InUpdate--;
            }

            public MorphFilter( System.ComponentModel.IContainer container ) : base( container, null, false )
            {
                m_InUpdate++;
                 _VCL_InitializeDefaults(container != null, false);
                m_InUpdate--;
            }

            public MorphFilter( bool FormInitSection ) : base( null, null, false)
            {
			    _VCL_InitializeDefaults( FormInitSection, false);
            }

            public MorphFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
            {
                // This overload raises m_InLayerUpdate rather than m_InUpdate, and it passes root
                // != null as the form-init flag.
                m_InLayerUpdate++;
                 _VCL_InitializeDefaults(root != null, false);
                m_InLayerUpdate--;
            }

            protected MorphFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
            {
            }

            static System.IntPtr _LoadVCLLibrary_()
            {
                return Ixvotix.VideoLabAdditional.Package.Get_Package();
            }

            /// <summary>
            /// Loads the package library and opens the native object unless Opened says it already
            /// is. It then runs the base defaults with Opened set to true, because this method has
            /// done the opening, and finally replaces the shape wrapper with a fresh one bound to
            /// this filter.
            /// </summary>
            protected void _VCL_InitializeDefaults(System.Boolean FormInitSection, bool Opened)
            {
                _LoadVCLLibrary_();

                if (!Opened)
                    base.OpenVcl("TVLMorphFilter", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);

                base._VCL_InitializeDefaults(FormInitSection, true);
                System.IDisposable oldComponent = __m_VCL_MorphShape;
                Remove_VCL_Child( __m_VCL_MorphShape );
                __m_VCL_MorphShape = new Ixvotix.VideoLab.MorphShape( this, "MorphShape" );
                Vcl.VclProperty.DisposeElement( ref oldComponent );
            }

            /// <summary>
            /// The finaliser calls Dispose with false, marking a call that does not come from an
            /// explicit managed dispose.
            /// </summary>
            ~MorphFilter()
            {
                Dispose(false);
            }
        }
    }
}
