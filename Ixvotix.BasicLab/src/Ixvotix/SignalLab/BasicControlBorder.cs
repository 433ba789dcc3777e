/*
 * Holds a border's outer and inner bevels, its width and its color, keeping each sub-object as a
 * child property. The color lives either in a private temporary store or on the native object.
 * While no native handle exists, the color is kept in __VCL_TMP_Storage__; VCL_PopulateFromStorage
 * later pushes it to the native side and drops the store, and VCL_PopulateStorage does the
 * reverse. Derived border classes repeat this pattern with their own private store, and each
 * override calls the base so that every level moves its own values.
 */
namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Base abstract class for control border properties.")]
    public class BasicControlBorder : Ixvotix.SignalLab.BasicControlProperty
    {
        /// <summary>
        /// A non-null value means this level's values are held locally rather than on the native
        /// object. Each class in the hierarchy has its own private field of this name, so each
        /// level tracks only the values it declares.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static BasicControlBorder()
        {
            Vcl.TGlobalMap.RegisterVclName("TULBasicControlBorder", "Ixvotix.SignalLab.BasicControlBorder");
        }
        
        public static new void ____ForceInit____()
        {
        }
        
        private Ixvotix.SignalLab.ControlBevel __m_VCL_BevelOuter;
        [System.ComponentModel.Description("Specifies the outer bevel of the border.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual Ixvotix.SignalLab.ControlBevel BevelOuter
        {
            get
            {
                return __m_VCL_BevelOuter;
            }
            set
            {
                // Builds a fresh child owned by this border from value, then disposes both the
                // previous child and the passed-in object. The caller's instance is therefore not
                // kept and must not be used after the assignment.
                System.IDisposable LOldValue = __m_VCL_BevelOuter;
                Remove_VCL_Child(__m_VCL_BevelOuter);
                __m_VCL_BevelOuter = new Ixvotix.SignalLab.ControlBevel(this, "BevelOuter", value);
                Vcl.VclProperty.DisposeElement<System.IDisposable>(ref LOldValue);
                value.Dispose();            
            }
        }

        private Ixvotix.SignalLab.ControlInnerBevel __m_VCL_BevelInner;
        [System.ComponentModel.Description("Specifies the inner bevel of the border.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual Ixvotix.SignalLab.ControlInnerBevel BevelInner
        {
            get
            {
                return __m_VCL_BevelInner;
            }
            set
            {
                // Same replace-and-dispose sequence as BevelOuter: value is copied into a new
                // ControlInnerBevel named BevelInner, and value is then disposed.
                System.IDisposable LOldValue = __m_VCL_BevelInner;
                Remove_VCL_Child(__m_VCL_BevelInner);
                __m_VCL_BevelInner = new Ixvotix.SignalLab.ControlInnerBevel(this, "BevelInner", value);
                Vcl.VclProperty.DisposeElement<System.IDisposable>(ref LOldValue);
                value.Dispose();            
            }
        }

        private Ixvotix.SignalLab.ElementSize __m_VCL_Width;
        [System.ComponentModel.Description("Specifies the width of the border.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual Ixvotix.SignalLab.ElementSize Width
        {
            get
            {
                return __m_VCL_Width;
            }
            set
            {
                // Same replace-and-dispose sequence: value is copied into a new ElementSize named
                // Width, and value is then disposed.
                System.IDisposable LOldValue = __m_VCL_Width;
                Remove_VCL_Child(__m_VCL_Width);
                __m_VCL_Width = new Ixvotix.SignalLab.ElementSize(this, "Width", value);
                Vcl.VclProperty.DisposeElement<System.IDisposable>(ref LOldValue);
                value.Dispose();            
            }
        }
        
        /// <summary>
        /// Reports only this class's store; derived classes override this to check their own, so
        /// callers get the answer for the most-derived level.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return (object)__VCL_TMP_Storage__ != null;
        }
        
        /// <summary>
        /// Switches this level to local holding. The current color is read before the store is
        /// assigned, because once the field is set the Color getter would read from the new, still
        /// empty store instead of the native object.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var LStorage = new __T_VCL_TMP_STORAGE__();
                // Without a handle there is nothing to read, so the store starts with Color
                // unassigned.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    LStorage.Color.Set(Color);
                    
                __VCL_TMP_Storage__ = LStorage;
            }
            
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr LHandle = Get_Own_Handle();
            
            // Acts only when a native object exists to receive the values; otherwise the store is
            // kept as it is.
            if((LHandle != System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
            {
                __T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
                // The field must be cleared before Color is assigned, because the setter writes
                // into the store whenever one exists. If the field were left in place, the value
                // would go back into the store and never reach the native object.
                __VCL_TMP_Storage__ = null;
                // Unassigned entries are skipped, so the native object keeps its own value for
                // them.
                if( LStorage.Color.IsAssigned() )
                    Color = LStorage.Color.Get();
            }
            
            base.VCL_PopulateFromStorage();
        }
        
        /// <summary>
        /// The per-level store has one VclTmpStorage slot for each value this class passes to the
        /// native side, which here is just Color.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<System.Drawing.Color> Color;
        }
        
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the color of the border.")]
        [System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "LightGray")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual System.Drawing.Color Color
        {
            get
            {
                // LightGray is returned only when there is neither a store nor a handle.
                return __VCL_Getter_Color(System.Drawing.Color.LightGray);
            }
            set
            {
                // With no handle and no store, a store is created so the value is not lost before
                // the native object exists.
                if(( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Color.Set(value);
                    return;
                }
                
                // Packs the color as ARGB into one uint: B in bits 0-7, G in 8-15, R in 16-23 and
                // A in 24-31. For example, LightGray (A 255, R, G and B 211) becomes 0xFFD3D3D3.
                Ixvotix.SignalLab.LocalImports.BasicControlBorder.ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Color(Get_Own_Handle(), ( (uint)value.B) + (((uint)value.G) << 8) + (((uint) value.R ) << 16) + (((uint)value.A) <<24));
            }
        }
        
        protected System.Drawing.Color __VCL_Getter_Color(System.Drawing.Color _default_value_)
        {
            // The store takes priority over the native object whenever it exists, even if a handle
            // is present, which is why VCL_PopulateFromStorage clears it before writing.
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Color.Get();
            
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                    return Vcl.Imports.GetFromAlphaColorVCL(Ixvotix.SignalLab.LocalImports.BasicControlBorder.ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Color(Get_Own_Handle()));
            }
            
            return _default_value_;
        }
        
        /// <summary>
        /// Discards the locally held color without writing it to the native object, then does the
        /// same for the three child properties and the base. Any value set while values were held
        /// locally is lost.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_BevelOuter.VCL_DestroyIntStorge();
            __m_VCL_BevelInner.VCL_DestroyIntStorge();
            __m_VCL_Width.VCL_DestroyIntStorge();
		    base.VCL_DestroyIntStorge();
        }
        
        /// <summary>
        /// Shared by all constructors. If the container itself holds values locally, this border
        /// starts with a store too, so values set before a handle exists stay in managed memory.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, BasicControlBorder other)
        {
            if((container != null) && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            // Copy path: each child is built with its copy constructor from the matching child of
            // other.
            if(other != null)
            {
                __m_VCL_BevelOuter = new ControlBevel(this, "BevelOuter", other.BevelOuter);
                __m_VCL_BevelInner = new ControlInnerBevel(this, "BevelInner", other.BevelInner);
                __m_VCL_Width = new Ixvotix.SignalLab.ElementSize(this, "Width", other.Width);
                // Color is copied from other's store only if it was assigned there, so an unset
                // color stays unset. Otherwise Color is read through other's getter, but only when
                // other has a handle or Get_Has_Storage reports a store. Because Get_Has_Storage
                // is virtual, for a derived other it checks the most-derived level's store.
                if(other.__VCL_TMP_Storage__ != null)
                {
                    if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
                        Color = other.__VCL_TMP_Storage__.Color.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Color = other.Color;
            }
            else
            {
                // Without a source, the children are created fresh under their property names.
                __m_VCL_BevelOuter = new ControlBevel(this, "BevelOuter");
                __m_VCL_BevelInner = new ControlInnerBevel(this, "BevelInner");
                __m_VCL_Width = new Ixvotix.SignalLab.ElementSize(this, "Width");
            }
        }

        /// <summary>
        /// The parameterless constructor always starts with a store, so a border created this way
        /// holds its color locally until it is populated onto a native object.
        /// </summary>
        public BasicControlBorder() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }
        
        public BasicControlBorder(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public BasicControlBorder(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public BasicControlBorder(Vcl.IVclContainer container, string property_name, BasicControlBorder other) : base(container, property_name, (BasicControlProperty)other)
        {
            _VCL_InitMembers(container, other);
        }

        public BasicControlBorder(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }
        
        public BasicControlBorder(Vcl.IVclContainer container, System.IntPtr handle, BasicControlBorder other) : base(container, handle, (BasicControlProperty)other)
        {
            _VCL_InitMembers(container, other);
        }
        
        /// <summary>
        /// A border built from a handle alone gets no store here, so while Get_Own_Handle is
        /// non-zero, Color reads and writes go to the native object.
        /// </summary>
        public BasicControlBorder(System.IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }
        
        ~BasicControlBorder()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Disposes the three child properties before handing over to the base, so the children are
        /// released before their owner.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ControlBevel>(ref __m_VCL_BevelOuter);
            Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ControlInnerBevel>(ref __m_VCL_BevelInner);
            Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ElementSize>(ref __m_VCL_Width);
            base.__INT_Disposed(disposing);
        }
    }
}
