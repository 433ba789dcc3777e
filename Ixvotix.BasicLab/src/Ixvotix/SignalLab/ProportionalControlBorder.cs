/*
 * Adds a Proportional flag on top of the full border. The flag is held in its own private store
 * until a native handle exists, and is otherwise read from or written to the native object. This
 * class has no child properties, so its storage overrides move only the flag and then call into
 * ControlBorder, which moves Shape and then BasicControlBorder's Color. Construction runs the base
 * constructors first, so this level only sets up its store and copies the flag.
 */
namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Optionally proportional control border properties class.")]
    public class ProportionalControlBorder : Ixvotix.SignalLab.ControlBorder
    {
        /// <summary>
        /// Holds only the Proportional flag; it is separate from the base classes' stores of the
        /// same name.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static ProportionalControlBorder()
        {
            Vcl.TGlobalMap.RegisterVclName("TULProportionalControlBorder", "Ixvotix.SignalLab.ProportionalControlBorder");
        }
        
        public static new void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// As the most-derived override, this is the check that BasicControlBorder and
        /// ControlBorder get when they call other.Get_Has_Storage on a ProportionalControlBorder.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return (object)__VCL_TMP_Storage__ != null;
        }
        
        /// <summary>
        /// Proportional is read before the store exists so that the getter still queries the native
        /// object.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var LStorage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    LStorage.Proportional.Set(Proportional);
                    
                __VCL_TMP_Storage__ = LStorage;
            }
            
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr LHandle = Get_Own_Handle();
            
            if((LHandle != System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
            {
                __T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
                // Cleared first so the setter below writes to the native object instead of the
                // store.
                __VCL_TMP_Storage__ = null;
                if( LStorage.Proportional.IsAssigned() )
                    Proportional = LStorage.Proportional.Get();
            }
            
            base.VCL_PopulateFromStorage();
        }
        
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Proportional;
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Specifies if the border is proportional.")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        public virtual bool Proportional
        {
            get
            {
                // true is returned only when there is neither a store nor a handle, matching
                // DefaultValue(true).
                return __VCL_Getter_Proportional(true);
            }
            set
            {
                // The first write with no handle creates the store, so the flag is kept until the
                // native object exists.
                if(( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Proportional.Set(value);
                    return;
                }
                
                // Reached only when no store exists.
                Ixvotix.SignalLab.LocalImports.ProportionalControlBorder.ULBasicControl_o_TULProportionalControlBorder_o_SetProperty_o_Proportional(Get_Own_Handle(), value);
            }
        }
        
        protected bool __VCL_Getter_Proportional(bool _default_value_)
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Proportional.Get();
            
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.SignalLab.LocalImports.ProportionalControlBorder.ULBasicControl_o_TULProportionalControlBorder_o_GetProperty_o_Proportional(Get_Own_Handle());
            }
            
            return _default_value_;
        }
        
        /// <summary>
        /// Drops the flag store without saving it; there are no children at this level, so only the
        /// base is called next.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
		    base.VCL_DestroyIntStorge();
        }
        
        /// <summary>
        /// Copies the flag only when other's store has it assigned, or through other's getter when
        /// other has a handle or reports a store. A null other leaves the flag at its fallback.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, ProportionalControlBorder other)
        {
            if((container != null) && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if(other != null)
            {
                if(other.__VCL_TMP_Storage__ != null)
                {
                    if( other.__VCL_TMP_Storage__.Proportional.IsAssigned() )
                        Proportional = other.__VCL_TMP_Storage__.Proportional.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Proportional = other.Proportional;
            }
        }

        /// <summary>
        /// All three levels start with a store, so Color, Shape and Proportional are held locally
        /// until they are populated onto a native object.
        /// </summary>
        public ProportionalControlBorder() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }
        
        public ProportionalControlBorder(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public ProportionalControlBorder(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public ProportionalControlBorder(Vcl.IVclContainer container, string property_name, ProportionalControlBorder other) : base(container, property_name, (ControlBorder)other)
        {
            _VCL_InitMembers(container, other);
        }

        public ProportionalControlBorder(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }
        
        public ProportionalControlBorder(Vcl.IVclContainer container, System.IntPtr handle, ProportionalControlBorder other) : base(container, handle, (ControlBorder)other)
        {
            _VCL_InitMembers(container, other);
        }
        
        public ProportionalControlBorder(System.IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }
    }
}
