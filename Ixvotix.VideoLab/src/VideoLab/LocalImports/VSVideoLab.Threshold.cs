/*
 * Wraps a native threshold filter and its two nested settings objects in .NET component classes,
 * where each property read or write goes either to a native instance handle through P/Invoke or to
 * a managed buffer while no handle exists. ThresholdValue keeps a Threshold colour and a Value
 * colour and moves them between its buffer and the native side as storage is populated or flushed.
 * ThresholdValueTop and ThresholdValueBottom are registered under their own native names, and the
 * top one changes the default Threshold colour. The Threshold component opens the native
 * "TVLThreshold" object and owns one top and one bottom settings child, rebuilding them whenever
 * defaults are initialised.
 */
using System;

namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// P/Invoke entry points in the native package that read and write the two settings of a native
    /// threshold-value instance, given its handle. Colours cross this boundary as int.
    /// </summary>
    internal class ThresholdValue
    {
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThresholdValue_o_GetProperty_o_Threshold", SetLastError=true)]
        public static extern int VLThreshold_o_TVLThresholdValue_o_GetProperty_o_Threshold(IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThresholdValue_o_SetProperty_o_Threshold", SetLastError=true)]
        public static extern void VLThreshold_o_TVLThresholdValue_o_SetProperty_o_Threshold(IntPtr _Instance, int _Value);
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThresholdValue_o_GetProperty_o_Value", SetLastError=true)]
        public static extern int VLThreshold_o_TVLThresholdValue_o_GetProperty_o_Value(IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThresholdValue_o_SetProperty_o_Value", SetLastError=true)]
        public static extern void VLThreshold_o_TVLThresholdValue_o_SetProperty_o_Value(IntPtr _Instance, int _Value);
    }
}

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Settings object for one threshold: a Threshold colour and a Value colour. Each property is
    /// kept in the managed buffer while the buffer exists, and is read from or written to the
    /// native instance through the handle otherwise.
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("Threshold properties class.")]
    [global::System.ComponentModel.ToolboxItem(false)]
    public class ThresholdValue : global::Vcl.EnabledPersistent
    {
        /// <summary>
        /// Buffer for property values set while this object has no native handle, or while its
        /// container has storage; each slot records whether it was assigned.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public global::Vcl.VclTmpStorage<global::System.Drawing.Color> Threshold;
            public global::Vcl.VclTmpStorage<global::System.Drawing.Color> Value;
        }
        
        /// <summary>
        /// A null buffer means reads and writes go straight to the native handle; the getters and
        /// setters check this field before they check the handle.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        
        /// <summary>
        /// Maps the native class name to this .NET type in the global registry, so objects of this
        /// native type resolve to this wrapper.
        /// </summary>
        static ThresholdValue()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TVLThresholdValue", "Ixvotix.VideoLab.ThresholdValue");
        }
        
        /// <summary>
        /// An empty body is enough: calling any static member makes the runtime run the static
        /// constructor first, so this call forces the name registration.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// Reports whether values are being buffered on the managed side, which other objects read
        /// when they copy from this one.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return !(__VCL_TMP_Storage__ == null);
        }
        
        /// <summary>
        /// Switches this object into buffered mode. If a native handle exists, the current native
        /// values are read through the getters (the buffer is still unset at that point) and saved,
        /// so nothing is lost once the buffer takes over.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ intf__ = new __T_VCL_TMP_STORAGE__();
                if( this.Get_Own_Handle() != IntPtr.Zero )
                {
                    intf__.Threshold.Set(Threshold);
                    intf__.Value.Set(Value);
                }
                // The buffer is assigned only after it is filled; assigning it earlier would make
                // the getters above return the empty buffer instead of the native values.
                __VCL_TMP_Storage__ = intf__;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        
        /// <summary>
        /// Flushes buffered values into the native instance, but only once a handle exists; without
        /// a handle the buffer is kept.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr _Handle = this.Get_Own_Handle();
            if( _Handle != IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    __T_VCL_TMP_STORAGE__ intf__ = __VCL_TMP_Storage__;
                    // The field is cleared before the assignments below so the setters see no
                    // buffer and write through to the native handle rather than back into the
                    // buffer.
                    __VCL_TMP_Storage__ = null;
                    // Only slots that were assigned are written, so native values the caller never
                    // set stay as they are. For example, if only Threshold was set to Red before
                    // the handle existed, Red is sent and Value keeps its native value.
                    if( intf__.Threshold.IsAssigned() )
                        Threshold = intf__.Threshold.Get();
                    if( intf__.Value.IsAssigned() )
                        Value = intf__.Value.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the threshold level.")]
        [global::System.ComponentModel.DefaultValue(global::System.Drawing.KnownColor.Black)]
        [global::System.ComponentModel.EditorAttribute("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        public virtual global::System.Drawing.Color Threshold
        {
            // Falls back to Black when there is neither an assigned buffered value nor a handle.
            get
            {
                return __VCL_Getter_Threshold(global::System.Drawing.Color.FromKnownColor(global::System.Drawing.KnownColor.Black));
            }

            set
            {
                // Creates a buffer when there is no handle, so a value set before the native
                // object exists is kept rather than lost.
                if( (this.Get_Own_Handle() == IntPtr.Zero) & (__VCL_TMP_Storage__ == null) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Threshold.Set(value);
                else
                    Ixvotix.VideoLab.LocalImports.ThresholdValue.VLThreshold_o_TVLThresholdValue_o_SetProperty_o_Threshold(this.Get_Own_Handle(), global::Vcl.Imports.GetVCLColor(value));
            }
        }
        
        /// <summary>
        /// Resolves the colour in this order: an assigned buffered value, then the native value
        /// converted from the VCL int, then the caller's default. A subclass passes its own
        /// default, which is how the top variant reports Gray instead of Black.
        /// </summary>
        protected global::System.Drawing.Color __VCL_Getter_Threshold(global::System.Drawing.Color _default_value_)
        {
            if(__VCL_TMP_Storage__ != null)
            if(__VCL_TMP_Storage__.Threshold.IsAssigned())
                return __VCL_TMP_Storage__.Threshold.Get();

            // Reached when the buffer is missing or its Threshold slot was never assigned; with a
            // handle, the native value is used even though a buffer exists.
            if(this.Get_Own_Handle() != IntPtr.Zero)
            {
                return global::Vcl.Imports.GetFromColorVCL(Ixvotix.VideoLab.LocalImports.ThresholdValue.VLThreshold_o_TVLThresholdValue_o_GetProperty_o_Threshold(this.Get_Own_Handle()));
            }
            return _default_value_;
        }
        
        /// <summary>
        /// The colour the threshold applies once its level is passed; it defaults to Black in this
        /// class and its subclasses.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(global::System.Drawing.KnownColor.Black)]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.EditorAttribute("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the threshold value to be used when the threshold level is passed.")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual global::System.Drawing.Color Value
        {
            get
            {
                return __VCL_Getter_Value(global::System.Drawing.Color.FromKnownColor(global::System.Drawing.KnownColor.Black));
            }

            set
            {
                // Same buffering rule as Threshold: without a handle, the value goes into a newly
                // created buffer.
                if( (this.Get_Own_Handle() == IntPtr.Zero) & (__VCL_TMP_Storage__ == null) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Value.Set(value);
                else
                    Ixvotix.VideoLab.LocalImports.ThresholdValue.VLThreshold_o_TVLThresholdValue_o_SetProperty_o_Value(this.Get_Own_Handle(), global::Vcl.Imports.GetVCLColor(value));
            }
        }
        
        /// <summary>
        /// Same lookup order as the Threshold getter, using the Value slot and native Value entry
        /// point.
        /// </summary>
        protected global::System.Drawing.Color __VCL_Getter_Value(global::System.Drawing.Color _default_value_)
        {
            if(__VCL_TMP_Storage__ != null)
            if(__VCL_TMP_Storage__.Value.IsAssigned())
                return __VCL_TMP_Storage__.Value.Get();

            if(this.Get_Own_Handle() != IntPtr.Zero)
            {
                return global::Vcl.Imports.GetFromColorVCL(Ixvotix.VideoLab.LocalImports.ThresholdValue.VLThreshold_o_TVLThresholdValue_o_GetProperty_o_Value(this.Get_Own_Handle()));
            }
            return _default_value_;
        }
        
        /// <summary>
        /// Discards any buffered values without writing them to the native side, then lets the base
        /// class clean up its own storage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Shared constructor step. It starts buffering when the container is buffering, then
        /// copies the settings from the other object if one is given.
        /// </summary>
        private void _VCL_InitMembers(global::Vcl.IVclContainer container, ThresholdValue other)
        {
            if((container != null)&&container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            // With a null other, only the buffering decision above applies and both colours keep
            // their defaults.
            if(other != null)
            {
            // When the source is buffering, only its assigned slots are copied, so unset values in
            // the source do not overwrite defaults here.
            if( other.__VCL_TMP_Storage__ != null )
            {
                if(other.__VCL_TMP_Storage__.Threshold.IsAssigned())
                    Threshold = other.__VCL_TMP_Storage__.Threshold.Get();
                if(other.__VCL_TMP_Storage__.Value.IsAssigned())
                    Value = other.__VCL_TMP_Storage__.Value.Get();
            }
            else
            if((other.Get_Has_Storage())||(other.Get_Own_Handle() != IntPtr.Zero))
            {
                // The source has a handle, so its getters read the live native values; the setters
                // then buffer or write them according to this object's own state.
                Threshold = other.Threshold;
                Value = other.Value;
            }
            }
        }
        
        /// <summary>
        /// A standalone object has no container or handle, so it starts with a buffer, and all
        /// values set before it is attached are kept.
        /// </summary>
        public ThresholdValue()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }
        
        public ThresholdValue(global::Vcl.IVclContainer container)
            : base(container)
        {
            _VCL_InitMembers(container, null);
        }
        
        public ThresholdValue(global::Vcl.IVclContainer container, string property_name)
            : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }
        
        /// <summary>
        /// Copy constructor used when a parent component assigns a settings object; the base
        /// receives the same arguments, and the members are then copied from the other object.
        /// </summary>
        public ThresholdValue(global::Vcl.IVclContainer container, string property_name, ThresholdValue other)
            : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }
        
        public ThresholdValue(global::Vcl.IVclContainer container, IntPtr handle)
            : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }
        
        public ThresholdValue(global::Vcl.IVclContainer container, IntPtr handle, ThresholdValue other)
            : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }
        
        /// <summary>
        /// Wraps an existing native instance by handle with no container; no buffer is created, so
        /// properties act on the handle directly.
        /// </summary>
        public ThresholdValue(IntPtr handle)
          : base(handle)
        {
            _VCL_InitMembers(null, null);
        }
    }
}

namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// P/Invoke entry points for the native top-threshold class; this wrapper inherits the
    /// accessors of ThresholdValue and does not call these directly.
    /// </summary>
    internal class ThresholdValueTop
    {
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThresholdValueTop_o_GetProperty_o_Threshold", SetLastError=true)]
        public static extern int VLThreshold_o_TVLThresholdValueTop_o_GetProperty_o_Threshold(IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThresholdValueTop_o_SetProperty_o_Threshold", SetLastError=true)]
        public static extern void VLThreshold_o_TVLThresholdValueTop_o_SetProperty_o_Threshold(IntPtr _Instance, int _Value);
    }
}

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Upper threshold settings: identical to ThresholdValue except that its Threshold default is
    /// Gray and it is registered under its own native name.
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("Top threshold value and level settings class.")]
    [global::System.ComponentModel.ToolboxItem(false)]
    public class ThresholdValueTop : Ixvotix.VideoLab.ThresholdValue
    {
        static ThresholdValueTop()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TVLThresholdValueTop", "Ixvotix.VideoLab.ThresholdValueTop");
        }
        
        /// <summary>
        /// Hides the base method so that calling it runs this class's static constructor and
        /// registers its native name.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// The override only swaps the fallback colour; buffering and native access stay in the
        /// base getter and setter.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.DefaultValue(global::System.Drawing.KnownColor.Gray)]
        [global::System.ComponentModel.EditorAttribute("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Drawing.Color Threshold
        {
            get
            {
                return __VCL_Getter_Threshold(global::System.Drawing.Color.FromKnownColor(global::System.Drawing.KnownColor.Gray));
            }

            set
            {
                // Delegates to the base setter so the buffer-or-handle rule stays in one place.
                base.Threshold = value;
            }
        }
        
        public ThresholdValueTop()
        {
        }

        public ThresholdValueTop(global::Vcl.IVclContainer container)
            : base(container)
        {
        }
        
        public ThresholdValueTop(global::Vcl.IVclContainer container, string property_name)
            : base(container, property_name)
        {
        }
        
        public ThresholdValueTop(global::Vcl.IVclContainer container, string property_name, ThresholdValueTop other)
            : base(container, property_name, other)
        {
        }
        
        public ThresholdValueTop(global::Vcl.IVclContainer container, IntPtr handle)
            : base(container, handle)
        {
        }
        
        public ThresholdValueTop(global::Vcl.IVclContainer container, IntPtr handle, ThresholdValueTop other)
            : base(container, handle, other)
        {
        }
        
        public ThresholdValueTop(IntPtr handle)
          : base(handle)
        {
        }
    }
}

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Lower threshold settings: inherits every property and default from ThresholdValue (Threshold
    /// and Value both Black) and only adds its own native name registration.
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("Bottom threshold value and level settings class.")]
    [global::System.ComponentModel.ToolboxItem(false)]
    public class ThresholdValueBottom : Ixvotix.VideoLab.ThresholdValue
    {
        static ThresholdValueBottom()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TVLThresholdValueBottom", "Ixvotix.VideoLab.ThresholdValueBottom");
        }
        
        public static new void ____ForceInit____()
        {
        }
        
        public ThresholdValueBottom()
        {
        }

        public ThresholdValueBottom(global::Vcl.IVclContainer container)
            : base(container)
        {
        }
        
        public ThresholdValueBottom(global::Vcl.IVclContainer container, string property_name)
            : base(container, property_name)
        {
        }
        
        public ThresholdValueBottom(global::Vcl.IVclContainer container, string property_name, ThresholdValueBottom other)
            : base(container, property_name, other)
        {
        }
        
        public ThresholdValueBottom(global::Vcl.IVclContainer container, IntPtr handle)
            : base(container, handle)
        {
        }
        
        public ThresholdValueBottom(global::Vcl.IVclContainer container, IntPtr handle, ThresholdValueBottom other)
            : base(container, handle, other)
        {
        }
        
        public ThresholdValueBottom(IntPtr handle)
          : base(handle)
        {
        }
    }
}

namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// P/Invoke entry points that get or set the native top and bottom settings objects of a
    /// threshold filter as instance handles.
    /// </summary>
    internal class Threshold
    {
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThreshold_o_GetProperty_o_ThresholdTop", SetLastError=true)]
        public static extern IntPtr VLThreshold_o_TVLThreshold_o_GetProperty_o_ThresholdTop(IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThreshold_o_SetProperty_o_ThresholdTop", SetLastError=true)]
        public static extern void VLThreshold_o_TVLThreshold_o_SetProperty_o_ThresholdTop(IntPtr _Instance, IntPtr _Value);
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThreshold_o_GetProperty_o_ThresholdBottom", SetLastError=true)]
        public static extern IntPtr VLThreshold_o_TVLThreshold_o_GetProperty_o_ThresholdBottom(IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLThreshold_o_TVLThreshold_o_SetProperty_o_ThresholdBottom", SetLastError=true)]
        public static extern void VLThreshold_o_TVLThreshold_o_SetProperty_o_ThresholdBottom(IntPtr _Instance, IntPtr _Value);
    }
}

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Filter component that sets pixels on one side of a threshold to a colour. It owns one top
    /// and one bottom settings object, each created with this component as its container and a
    /// fixed property name.
    /// </summary>
    [global::System.ComponentModel.DesignerAttribute("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
    [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.VideoLab.Threshold.bmp")]
    [global::System.ComponentModel.DescriptionAttribute("Sets the pixels above/bellow a threshold to a color.")]
    [global::System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class Threshold : Ixvotix.VideoLab.CommonFilter
    {
        static Threshold()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TVLThreshold", "Ixvotix.VideoLab.Threshold");
        }
        
        public static new void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// Child settings object owned by this component; it is replaced, never mutated in place,
        /// when the property is assigned or defaults are reset.
        /// </summary>
        private ThresholdValueTop __m_VCL_ThresholdTop;
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.EditorAttribute("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.DescriptionAttribute("Top threshold level, value and other properties.")]
        public virtual ThresholdValueTop ThresholdTop
        {
            get
            {
                return __m_VCL_ThresholdTop;
            }
            // Assignment copies rather than stores: a new child bound to this container is built
            // from the given object, the old child is removed and disposed, and the given object
            // is then disposed too, so callers must not use it after assigning it.
            set
            {
                // The old child is held until the replacement exists, so it can be disposed only
                // after it has been removed from the child list.
                global::System.IDisposable oldThresholdTop = __m_VCL_ThresholdTop;
                Remove_VCL_Child(__m_VCL_ThresholdTop);
                // The copy constructor takes over the given object's buffered or native values, as
                // _VCL_InitMembers describes.
                __m_VCL_ThresholdTop = new ThresholdValueTop((global::Vcl.IVclContainer)(this), "ThresholdTop", value);
                global::Vcl.VclProperty.DisposeElement(ref oldThresholdTop);
                ((global::Vcl.VclProperty)(value)).Dispose();
            }
        }
    
        private ThresholdValueBottom __m_VCL_ThresholdBottom;
        
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DescriptionAttribute("Bottom threshold level, value and other properties.")]
        [global::System.ComponentModel.EditorAttribute("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual ThresholdValueBottom ThresholdBottom
        {
            get
            {
                return __m_VCL_ThresholdBottom;
            }
            set
            {
                // Same replace-copy-dispose sequence as ThresholdTop, for the bottom settings.
                global::System.IDisposable oldThresholdBottom = __m_VCL_ThresholdBottom;
                Remove_VCL_Child(__m_VCL_ThresholdBottom);
                __m_VCL_ThresholdBottom = new ThresholdValueBottom((global::Vcl.IVclContainer)(this), "ThresholdBottom", value);
                global::Vcl.VclProperty.DisposeElement(ref oldThresholdBottom);
                ((global::Vcl.VclProperty)(value)).Dispose();
            }
        }
    
        /// <summary>
        /// Drops the buffered values of both children before the component's own storage, so no
        /// child keeps values after the component stops buffering.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            ((global::Vcl.VclProperty)(__m_VCL_ThresholdTop)).VCL_DestroyIntStorage();
            ((global::Vcl.VclProperty)(__m_VCL_ThresholdBottom)).VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        
        /// <summary>
        /// Only acts outside an update block (m_InUpdate is 0); inside one, the constructors run
        /// initialisation themselves.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            if( m_InUpdate == 0 )
            {
                // Reopens the native object and recreates both child settings objects with their
                // defaults.
                _VCL_InitializeDefaults(false, false);
                // Storage is kept when called from a range add, and discarded otherwise.
                if( !FromAddRange )
                    VCL_DestroyIntStorage();
            }
        }
        
        /// <summary>
        /// Passes from_default as true to the base and initialises with FormInitSection false.
        /// </summary>
        public Threshold()
            : base(null, null, true)
        {
            _VCL_InitializeDefaults(false, false);
        }
        
        public Threshold(global::System.ComponentModel.IComponent root)
            : base(null, root, false)
        {
            // Raising m_InUpdate around initialisation makes the third argument to OpenVcl false
            // unless m_FromDesignMode is set; FormInitSection becomes true whenever a root is
            // supplied.
            ++m_InUpdate;
            _VCL_InitializeDefaults(root != null, false);
            --m_InUpdate;
        }
        
        public Threshold(global::System.ComponentModel.IContainer container)
            : base(container, null, false)
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults(container != null, false);
            --m_InUpdate;
        }
        
        public Threshold(bool FormInitSection)
            : base(null, null, false)
        {
            _VCL_InitializeDefaults(FormInitSection, false);
        }
        
        /// <summary>
        /// The FormInitSection argument is not passed on; root != null is used, and m_InLayerUpdate
        /// (not m_InUpdate) is raised, so OpenVcl sees m_InUpdate unchanged.
        /// </summary>
        public Threshold(global::System.ComponentModel.IComponent root, bool FormInitSection)
            : base(null, root, false)
        {
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults(root != null, false);
            --m_InLayerUpdate;
        }
        
        /// <summary>
        /// Only runs the base constructor; neither the native object nor the child settings are
        /// created here.
        /// </summary>
        protected Threshold(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default)
            : base(container, root, from_default)
        {
        }
    
        /// <summary>
        /// Returns the package handle from Package.Get_Package; the one caller shown discards the
        /// result.
        /// </summary>
        private static IntPtr _LoadVCLLibrary_()
        {
            return Ixvotix.VideoLab.Package.Get_Package();
        }
        
        /// <summary>
        /// Runs in this order: get the package, open the native "TVLThreshold" object unless Opened
        /// is true, initialise the base with Opened as true, then rebuild both children. The
        /// children come last so that they are created after the native object is opened.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            _LoadVCLLibrary_();
            // The third argument is true in design mode or when no update block is active; inside
            // a block, the native instance is opened with that flag off.
            if( !Opened )
                base.OpenVcl("TVLThreshold", FormInitSection, m_FromDesignMode || (0 == m_InUpdate), false);
            // Passes Opened as true, the same flag this method uses to skip its own OpenVcl call.
            base._VCL_InitializeDefaults(FormInitSection, true);
            // Any previous child (for example, one from an earlier MakeVCLInstance) is removed and
            // disposed only after its replacement has been created.
            global::System.IDisposable oldThresholdTop = __m_VCL_ThresholdTop;
            Remove_VCL_Child(__m_VCL_ThresholdTop);
            // The new child has no source object, so its colours start at the class defaults: Gray
            // Threshold and Black Value for the top one.
            __m_VCL_ThresholdTop = new ThresholdValueTop((Vcl.IVclContainer)(this), "ThresholdTop");
            global::Vcl.VclProperty.DisposeElement(ref oldThresholdTop);
            global::System.IDisposable oldThresholdBottom = __m_VCL_ThresholdBottom;
            Remove_VCL_Child(__m_VCL_ThresholdBottom);
            __m_VCL_ThresholdBottom = new ThresholdValueBottom((Vcl.IVclContainer)(this), "ThresholdBottom");
            global::Vcl.VclProperty.DisposeElement(ref oldThresholdBottom);
        }
        
        /// <summary>
        /// Runs disposal with disposing false when the object is collected without an explicit
        /// Dispose.
        /// </summary>
        ~Threshold()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Disposes both child settings objects through ref, so the fields are passed to
        /// DisposeElement, before the base disposes the component itself.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            global::Vcl.VclProperty.DisposeElement(ref __m_VCL_ThresholdTop);
            global::Vcl.VclProperty.DisposeElement(ref __m_VCL_ThresholdBottom);
            base.__INT_Disposed(disposing);
        }
    }
}
