/*
 * Extends the basic border with a corner radius child property and a border shape, using the same
 * store-or-native scheme as its base for Shape. Shape is held in this class's own private store
 * until a native handle exists. VCL_PopulateFromStorage then pushes it across before the base
 * pushes Color. The designer does not write Shape as its own property; GetEnumsData puts it first
 * in an array ahead of the base's entries, and SetEnumsData reads it back from the same slot.
 */
namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Control border properties class.")]
    public class ControlBorder : Ixvotix.SignalLab.BasicControlBorder
    {
        /// <summary>
        /// Holds Shape only; the base's store of the same name is private and separate, so each
        /// level keeps its own.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static ControlBorder()
        {
            Vcl.TGlobalMap.RegisterVclName("TULControlBorder", "Ixvotix.SignalLab.ControlBorder");
        }
        
        public static new void ____ForceInit____()
        {
        }
        
        private Ixvotix.SignalLab.ElementSize __m_VCL_CornerRadius;
        [System.ComponentModel.Description("Specifies the corner radius of the border.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual Ixvotix.SignalLab.ElementSize CornerRadius
        {
            get
            {
                return __m_VCL_CornerRadius;
            }
            set
            {
                // Same replace-and-dispose sequence as the base's child properties: value is
                // copied into a new ElementSize named CornerRadius, and value is then disposed.
                System.IDisposable LOldValue = __m_VCL_CornerRadius;
                Remove_VCL_Child(__m_VCL_CornerRadius);
                __m_VCL_CornerRadius = new Ixvotix.SignalLab.ElementSize(this, "CornerRadius", value);
                Vcl.VclProperty.DisposeElement<System.IDisposable>(ref LOldValue);
                value.Dispose();            
            }
        }
        
        /// <summary>
        /// For a ControlBorder instance this override answers for the Shape store, not the base's
        /// Color store.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return (object)__VCL_TMP_Storage__ != null;
        }
        
        /// <summary>
        /// Shape is read before the store is assigned so the getter still goes to the native
        /// object; the base then stores Color the same way.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var LStorage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    LStorage.Shape.Set(Shape);
                    
                __VCL_TMP_Storage__ = LStorage;
            }
            
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr LHandle = Get_Own_Handle();
            
            // Nothing is pushed until a handle exists.
            if((LHandle != System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
            {
                __T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
                // Clearing the field first makes the Shape setter below write to the native object
                // rather than back into the store.
                __VCL_TMP_Storage__ = null;
                if( LStorage.Shape.IsAssigned() )
                    Shape = LStorage.Shape.Get();
            }
            
            base.VCL_PopulateFromStorage();
        }
        
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<Ixvotix.SignalLab.BorderShape> Shape;
        }
        
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(Ixvotix.SignalLab.BorderShape.Ellipse)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("Specifies the shape of the border.")]
        public virtual Ixvotix.SignalLab.BorderShape Shape
        {
            get
            {
                // Ellipse is returned only when there is neither a store nor a handle.
                return __VCL_Getter_Shape(Ixvotix.SignalLab.BorderShape.Ellipse);
            }
            set
            {
                // The first write without a handle creates a store, so the shape is kept until the
                // native object exists.
                if(( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Shape.Set(value);
                    return;
                }
                
                // Reached only when no store exists; the enum is passed to the native setter
                // unchanged.
                Ixvotix.SignalLab.LocalImports.ControlBorder.ULBasicControl_o_TULControlBorder_o_SetProperty_o_Shape(Get_Own_Handle(), value);
            }
        }
        
        protected Ixvotix.SignalLab.BorderShape __VCL_Getter_Shape(Ixvotix.SignalLab.BorderShape _default_value_)
        {
            // A store, when present, takes priority over the native object.
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Shape.Get();
            
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.SignalLab.LocalImports.ControlBorder.ULBasicControl_o_TULControlBorder_o_GetProperty_o_Shape(Get_Own_Handle());
            }
            
            return _default_value_;
        }

        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(false)]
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
        /// Puts Shape in front of the base values: for example, base values {4} give {Shape, 4}.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] LEnums = base.GetEnumsData();
            int LStartingIndex = 1;
            bool LIsDefault = true;
            if (LEnums != null)
                LStartingIndex += LEnums.Length;
           
            int[] LResult = new int[LStartingIndex];
            
            LResult[0] = (int)Shape;
            if (Shape != default(Ixvotix.SignalLab.BorderShape))
                LIsDefault = false;
            
            // With no base values, the one-element array is returned only when Shape is not the
            // default checked above; null means there is nothing to save.
            if (LEnums == null)
            {
                if (LIsDefault)
                    return null;
                return LResult;
            }
            
            for(int i = 0; i < LEnums.Length; i++)
                LResult[i + 1] = LEnums[i];
            
            return LResult;
        }
        
        /// <summary>
        /// Reads Shape at start_index and lets the base continue at start_index + 1, matching the
        /// order GetEnumsData writes. An array that ends before start_index changes nothing.
        /// </summary>
        public override void SetEnumsData(int[] enums, int start_index)
        {
            if(start_index >= enums.Length)
                return;

            Shape = (Ixvotix.SignalLab.BorderShape)enums[start_index];

            base.SetEnumsData(enums, start_index + 1);
        }
        
        /// <summary>
        /// Drops the Shape store without saving it, clears the corner radius child's store, then
        /// lets the base clear Color and its own children.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_CornerRadius.VCL_DestroyIntStorge();
		    base.VCL_DestroyIntStorge();
        }
        
        /// <summary>
        /// Runs after the base constructor has already set up the bevels, width and Color, so it
        /// only adds CornerRadius and Shape.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, ControlBorder other)
        {
            if((container != null) && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if(other != null)
            {
                __m_VCL_CornerRadius = new Ixvotix.SignalLab.ElementSize(this, "CornerRadius", other.CornerRadius);
                // Shape is copied from other's store only when it was assigned there. Otherwise it
                // is read through other's getter, but only if other has a handle or reports a
                // store.
                if(other.__VCL_TMP_Storage__ != null)
                {
                    if( other.__VCL_TMP_Storage__.Shape.IsAssigned() )
                        Shape = other.__VCL_TMP_Storage__.Shape.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Shape = other.Shape;
            }
            else
            {
                __m_VCL_CornerRadius = new Ixvotix.SignalLab.ElementSize(this, "CornerRadius");
            }
        }

        /// <summary>
        /// The base parameterless constructor has already given the Color level a store; this one
        /// adds the Shape level's store, so both values start out held locally.
        /// </summary>
        public ControlBorder() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }
        
        public ControlBorder(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public ControlBorder(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public ControlBorder(Vcl.IVclContainer container, string property_name, ControlBorder other) : base(container, property_name, (BasicControlBorder)other)
        {
            _VCL_InitMembers(container, other);
        }

        public ControlBorder(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }
        
        public ControlBorder(Vcl.IVclContainer container, System.IntPtr handle, ControlBorder other) : base(container, handle, (BasicControlBorder)other)
        {
            _VCL_InitMembers(container, other);
        }
        
        public ControlBorder(System.IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }
        
        ~ControlBorder()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Disposes only CornerRadius; the bevels and width are disposed by the base override
        /// called next.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ElementSize>(ref __m_VCL_CornerRadius);
            base.__INT_Disposed(disposing);
        }
    }
}
