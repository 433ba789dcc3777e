/*
 * Holds two output buffer settings, a size defaulting to 1024 and an automatic-size flag
 * defaulting to true, and serves them whether or not a native object backs them. While there is no
 * native handle, writes go into a private temporary storage whose slots remember whether they were
 * assigned. Once a handle exists and no storage is held, reads and writes go to the native entry
 * points. VCL_PopulateStorage snapshots native values into storage, and VCL_PopulateFromStorage
 * replays assigned values to the native object and drops the storage. Constructors decide up front
 * whether storage exists, from the container's state or by copying another instance.
 */
namespace Ixvotix.BasicLab
{
    namespace LocalImports
    {
        class OutputBufferSize
        {
            /// <summary>
            /// Native get/set pairs for Size and AutoSize, each taking the native object's handle
            /// as _Instance.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
            public static extern int SLMultiInput_o_TSLOutputBufferSize_o_GetProperty_o_Size(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
            public static extern void SLMultiInput_o_TSLOutputBufferSize_o_SetProperty_o_Size(System.IntPtr _Instance, int _Value);
            [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
            public static extern bool SLMultiInput_o_TSLOutputBufferSize_o_GetProperty_o_AutoSize(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
            public static extern void SLMultiInput_o_TSLOutputBufferSize_o_SetProperty_o_AutoSize(System.IntPtr _Instance, bool _Value);
        }
    }
}

namespace Ixvotix.BasicLab
{
    [System.ComponentModel.Description("Output buffer size settings property type.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class OutputBufferSize : Vcl.VclProperty
    {
        /// <summary>
        /// Null means the values come from the native object or fall back to defaults; non-null
        /// means this object holds them locally.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        /// <summary>
        /// Reports whether the temporary storage exists; _VCL_InitMembers asks this of containers
        /// and of other instances.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return !(__VCL_TMP_Storage__ == null);
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            // An existing storage is left untouched, so a second call does not overwrite buffered
            // values.
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ VCLSaver__ = new __T_VCL_TMP_STORAGE__();
                // With a handle, the current native Size and AutoSize are copied into the new
                // slots. Without one, both slots stay unassigned and the getters fall back to 1024
                // and true.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    VCLSaver__.Size.Set( Size );
                    VCLSaver__.AutoSize.Set( AutoSize );
                }

                __VCL_TMP_Storage__ = VCLSaver__;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr Handle = Get_Own_Handle();
            // Nothing happens locally unless both a handle and storage exist.
            if( ( Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ VCLSaver__ = __VCL_TMP_Storage__;
                // Clearing the field before replaying is required. The Size and AutoSize setters
                // write natively only when storage is null; without this step the values would
                // just go back into storage.
                __VCL_TMP_Storage__ = null;
                // Only assigned slots are replayed; an unassigned slot leaves the native value as
                // it is.
                if( VCLSaver__.Size.IsAssigned() )
                    Size = VCLSaver__.Size.Get();

                if( VCLSaver__.AutoSize.IsAssigned() )
                    AutoSize = VCLSaver__.AutoSize.Get();

            }

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// Example: with no handle, setting Size = 2048 creates storage and fills its Size slot,
        /// and Size then reads 2048. An object whose Size was never assigned and has no handle
        /// reads 1024.
        /// </summary>
        [System.ComponentModel.DefaultValue(1024)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the desired size of the buffer.")]
        public virtual int Size
        {
            get
            {
                return __VCL_Getter_Size(1024);
            }

            set
            {
                // With no handle, storage is created on demand so the write has somewhere to go.
                // If storage exists, the value goes there even when a handle is present; the
                // native setter is called only when there is a handle and no storage.
                if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Size.Set(value);
                }

                else
                    Ixvotix.BasicLab.LocalImports.OutputBufferSize.SLMultiInput_o_TSLOutputBufferSize_o_SetProperty_o_Size( Get_Own_Handle(), value );


            }

        }

        /// <summary>
        /// Lookup order: first an assigned storage slot, then the native object when a handle
        /// exists, then the default passed by the caller.
        /// </summary>
        protected int __VCL_Getter_Size(int _default_value_)
        {
            if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Size.IsAssigned()))
            {
                return __VCL_TMP_Storage__.Size.Get();
            }

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.BasicLab.LocalImports.OutputBufferSize.SLMultiInput_o_TSLOutputBufferSize_o_GetProperty_o_Size( Get_Own_Handle() );

            return _default_value_;
        }

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies if the buffer size will be calculated automatically.")]
        public virtual bool AutoSize
        {
            get
            {
                return __VCL_Getter_AutoSize(true);
            }

            set
            {
                // Same routing as Size: storage when present or when there is no handle, otherwise
                // the native setter.
                if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.AutoSize.Set(value);
                }

                else
                    Ixvotix.BasicLab.LocalImports.OutputBufferSize.SLMultiInput_o_TSLOutputBufferSize_o_SetProperty_o_AutoSize( Get_Own_Handle(), value );


            }

        }

        /// <summary>
        /// Same three-step lookup as __VCL_Getter_Size; the AutoSize getter passes true as the
        /// default.
        /// </summary>
        protected bool __VCL_Getter_AutoSize(bool _default_value_)
        {
            if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.AutoSize.IsAssigned()))
            {
                return __VCL_TMP_Storage__.AutoSize.Get();
            }

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.BasicLab.LocalImports.OutputBufferSize.SLMultiInput_o_TSLOutputBufferSize_o_GetProperty_o_AutoSize( Get_Own_Handle() );

            return _default_value_;
        }


        /// <summary>
        /// Drops buffered values without writing them anywhere; afterwards the getters read the
        /// native object or return defaults.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Runs after the base constructor. A container that holds storage makes this object buffer
        /// its values too. When other buffers values, only its assigned slots are copied, through
        /// this object's setters, so they land in storage or the native object by the usual rule.
        /// Otherwise, if other has a handle, its current values are read through its getters and
        /// copied.
        /// </summary>
        void _VCL_InitMembers(Vcl.IVclContainer container, OutputBufferSize other)
        {
			if(container != null)
			{
				if(container.Get_Has_Storage())
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			}

			if(other != null)
			{
				if(other.__VCL_TMP_Storage__ != null)
				{
					if(other.__VCL_TMP_Storage__.Size.IsAssigned())
						Size = other.__VCL_TMP_Storage__.Size.Get();

					if(other.__VCL_TMP_Storage__.AutoSize.IsAssigned())
						AutoSize = other.__VCL_TMP_Storage__.AutoSize.Get();

                    return;

				}

				else if(other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero))
				{
					Size = other.Size;
					AutoSize = other.AutoSize;
				}
			}

        }

        /// <summary>
        /// Storage is created before _VCL_InitMembers, so a standalone instance starts out holding
        /// both settings locally, with defaults 1024 and true until values are assigned.
        /// </summary>
        public OutputBufferSize() : 
            base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        public OutputBufferSize(Vcl.IVclContainer container) : 
            base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public OutputBufferSize(Vcl.IVclContainer container, string property_name) : 
            base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        /// <summary>
        /// Copy constructor used by the MultiInput OutputBuffer setter; the actual copying happens
        /// in _VCL_InitMembers.
        /// </summary>
        public OutputBufferSize(Vcl.IVclContainer container, string property_name, OutputBufferSize other) : 
            base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public OutputBufferSize(Vcl.IVclContainer container, System.IntPtr handle) : 
            base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public OutputBufferSize(Vcl.IVclContainer container, System.IntPtr handle, OutputBufferSize other) : 
            base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        public OutputBufferSize(System.IntPtr handle) : 
            base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Maps the native class name to this managed type in Vcl.TGlobalMap.
        /// </summary>
        static OutputBufferSize()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLOutputBufferSize", "Ixvotix.BasicLab.OutputBufferSize" );
        }

        public static new void ____ForceInit____()     {
        }

        /// <summary>
        /// One slot per setting. Each slot tracks whether it was assigned, which is how the getters
        /// and the replay tell a stored value from a default.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> Size;
            public Vcl.VclTmpStorage<bool> AutoSize;
        }

    }
}
