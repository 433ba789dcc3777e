/*
 * Wraps a native segment-indicator object in managed property classes: Segment has four scalar
 * settings and three nested element settings, and SegmentSeparator has one nested width. Each
 * scalar property goes through the LocalImports P/Invoke functions when a native handle exists.
 * Otherwise the value is held in a private temporary buffer. VCL_PopulateStorage copies native
 * values into that buffer, and VCL_PopulateFromStorage pushes buffered values back once a handle
 * is present, clearing the buffer first. Nested elements are wrapper objects owned by their
 * parent; an assignment replaces the whole wrapper, and the wrappers are disposed together with
 * the parent.
 */
using System;

namespace Ixvotix.InstrumentLab
{

[System.ComponentModel.Description("Segment properties class.")]
[System.ComponentModel.ToolboxItem(false)]
public class Segment : Ixvotix.BasicLab.BasicControlProperty
{
    /// <summary>
    /// Calling this empty method forces the static constructor to run, because C# runs a type's
    /// explicit static constructor before any static member of that type is first used.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
    /// <summary>
    /// Registers the mapping from the native class name to this managed type name once, before any
    /// instance or static member is used.
    /// </summary>
    static Segment()
    {
        Vcl.TGlobalMap.RegisterVclName("TILSegment", "Ixvotix.InstrumentLab.Segment");
    }
    /// <summary>
    /// Buffers Enabled, Color, CenterColor and ShowGlow while no native handle is live. While it is
    /// null and a handle exists, the properties read and write the native object directly.
    /// </summary>
    private Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    /// <summary>
    /// Returns true whenever a buffer object exists, even if none of its fields has been assigned.
    /// </summary>
    public override bool Get_Has_Storage()
    {
        return !(__VCL_TMP_Storage__ == null);
    }
    /// <summary>
    /// A snapshot is taken only when no buffer exists yet, so values already buffered are never
    /// overwritten by native ones. Without a handle the new buffer stays empty, and the getters
    /// then fall back to their defaults.
    /// </summary>
    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
        if (__VCL_TMP_Storage__ == null)
        {
            Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__ @tmp_storage = new Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__();
            // The property reads inside this block reach the native object, because the buffer
            // field is still null until the assignment below. Assigning the buffer only after it
            // is filled keeps the getters from reading a half-built buffer.
            if (Get_Own_Handle() != System.IntPtr.Zero)
            {
            @tmp_storage.Enabled.Set(Enabled);
            @tmp_storage.Color.Set(Color);
            @tmp_storage.CenterColor.Set(CenterColor);
            @tmp_storage.ShowGlow.Set(ShowGlow);
            }
            __VCL_TMP_Storage__ = @tmp_storage;
        }
        base.VCL_PopulateStorage(InvalidateHandle);
    }
    /// <summary>
    /// Applies buffered values only when both a handle and a buffer exist. Otherwise the buffer is
    /// left as it is for a later call.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        if((Get_Own_Handle() != System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
        {
            Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__ @tmp_storage_copy = __VCL_TMP_Storage__;
            // The field is cleared before the assignments so that each setter below takes its
            // native branch. If the buffer stayed set, the setters would write back into it and
            // nothing would reach the native object.
            __VCL_TMP_Storage__ = null;
            // Only fields that were actually set are applied; unassigned ones keep whatever value
            // the native object already holds.
            if(@tmp_storage_copy.Enabled.IsAssigned())
            Enabled = @tmp_storage_copy.Enabled.Get();
            if(@tmp_storage_copy.Color.IsAssigned())
            Color = @tmp_storage_copy.Color.Get();
            if(@tmp_storage_copy.CenterColor.IsAssigned())
            CenterColor = @tmp_storage_copy.CenterColor.Get();
            if(@tmp_storage_copy.ShowGlow.IsAssigned())
            ShowGlow = @tmp_storage_copy.ShowGlow.Get();
        }
        base.VCL_PopulateFromStorage();
    }
    /// <summary>
    /// Owned wrapper for the gap size. It is created in _VCL_InitMembers, replaced as a whole by
    /// the setter, and disposed in __INT_Disposed.
    /// </summary>
    private Ixvotix.BasicLab.ElementSize __m_VCL_Gap;
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Specifies the size of the gap between the segments.")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual Ixvotix.BasicLab.ElementSize Gap
    {
        get
        {
            return __m_VCL_Gap;
		}
		// Assignment copies the given element into a fresh wrapper attached to this object, then
		// disposes both the previous wrapper and the argument, so the caller must not use the
		// argument afterwards. The old wrapper is detached from the child list before the new one
		// is built, and nothing is disposed until the copy exists.
		set
		{
			System.IDisposable temp = __m_VCL_Gap;
			Remove_VCL_Child(__m_VCL_Gap);
			__m_VCL_Gap = new Ixvotix.BasicLab.ElementSize(this, "Gap", value);
			Vcl.VclProperty.DisposeElement(ref temp);
			value.Dispose();
		
		}
	}
    /// <summary>
    /// Owned wrapper for the segment width; its setter follows the same detach, copy and dispose
    /// steps as Gap, including disposing the argument.
    /// </summary>
    private Ixvotix.BasicLab.ElementSize __m_VCL_Width;
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Description("Specifies the width of the segment.")]
    public virtual Ixvotix.BasicLab.ElementSize Width
    {
        get
        {
            return __m_VCL_Width;
		}
		set
		{
			System.IDisposable temp = __m_VCL_Width;
			Remove_VCL_Child(__m_VCL_Width);
			__m_VCL_Width = new Ixvotix.BasicLab.ElementSize(this, "Width", value);
			Vcl.VclProperty.DisposeElement(ref temp);
			value.Dispose();
		
		}
	}
    /// <summary>
    /// Owned wrapper for the inactive color settings, replaced by copy on assignment like Gap and
    /// Width; the argument is disposed after its settings are copied.
    /// </summary>
    private Ixvotix.InstrumentLab.InactiveColor __m_VCL_InactiveColor;
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Specifies the inactive color settings of the segment.")]
    public virtual Ixvotix.InstrumentLab.InactiveColor InactiveColor
    {
        get
        {
            return __m_VCL_InactiveColor;
		}
		set
		{
			System.IDisposable temp = __m_VCL_InactiveColor;
			Remove_VCL_Child(__m_VCL_InactiveColor);
			__m_VCL_InactiveColor = new Ixvotix.InstrumentLab.InactiveColor(this, "InactiveColor", value);
			Vcl.VclProperty.DisposeElement(ref temp);
			value.Dispose();
		
		}
	}
    /// <summary>
    /// Lookup order: an assigned buffered value wins, then the native value when a handle exists,
    /// then the caller's default. A buffer that exists but has Enabled unassigned therefore still
    /// falls through to the native object or the default.
    /// </summary>
    protected bool __VCL_Getter_Enabled(bool _default_value_)
    {	if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Enabled.IsAssigned() )
		return 	__VCL_TMP_Storage__.Enabled.Get();
	if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.InstrumentLab.LocalImports.Segment.ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Enabled( Get_Own_Handle());
	return _default_value_;
	}
    [System.ComponentModel.Description("Enables or disables the segment.")]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    public virtual bool Enabled
	{
		get
		{
			// The fallback true matches the DefaultValue attribute, which the designer compares
			// against when deciding whether to serialize the property.
			return __VCL_Getter_Enabled(true);
		}
		// With no handle and no buffer, a buffer is created so the value is kept until a handle
		// appears. Whenever a buffer exists the value goes there, even if a handle is live, and
		// reaches the native object only through VCL_PopulateFromStorage.
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.Enabled.Set(value);
			else Ixvotix.InstrumentLab.LocalImports.Segment.ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
		}
	}
    /// <summary>
    /// Same lookup order as Enabled. The native value arrives as a packed 32-bit integer and is
    /// turned back into a Color by GetFromAlphaColorVCL.
    /// </summary>
    protected System.Drawing.Color __VCL_Getter_Color(System.Drawing.Color _default_value_)
    {	if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Color.IsAssigned() )
		return 	__VCL_TMP_Storage__.Color.Get();
	if( Get_Own_Handle() != System.IntPtr.Zero ) return Vcl.Imports.GetFromAlphaColorVCL(Ixvotix.InstrumentLab.LocalImports.Segment.ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Color( Get_Own_Handle()));
	return _default_value_;
	}
    [System.ComponentModel.DefaultValue((object)System.Drawing.KnownColor.Lime)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Description("Specifies the color of the segment.")]
    public virtual System.Drawing.Color Color
	{
		get
		{
			// Lime (A 255, R 0, G 255, B 0) is returned only when neither the buffer nor a handle
			// supplies a value.
			return __VCL_Getter_Color(System.Drawing.Color.Lime);
		}
		// Follows the same buffering rule as Enabled. On the native path the color is packed with
		// B in bits 0-7, G in bits 8-15, R in bits 16-23 and A in bits 24-31; for Lime that gives
		// 0 + (255 << 8) + (0 << 16) + (255 << 24) = 0xFF00FF00.
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.Color.Set(value);
			else Ixvotix.InstrumentLab.LocalImports.Segment.ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Color(Get_Own_Handle(), value.B + (((uint )value.G) << 8 ) + (((uint )value.R) << 16 ) + (((uint )value.A) << 24 ));
		}
	}
    /// <summary>
    /// Same buffer, then native, then default order as Color, with the same conversion of the
    /// packed native value.
    /// </summary>
    protected System.Drawing.Color __VCL_Getter_CenterColor(System.Drawing.Color _default_value_)
    {	if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.CenterColor.IsAssigned() )
		return 	__VCL_TMP_Storage__.CenterColor.Get();
	if( Get_Own_Handle() != System.IntPtr.Zero ) return Vcl.Imports.GetFromAlphaColorVCL(Ixvotix.InstrumentLab.LocalImports.Segment.ILSegmentIndicator_o_TILSegment_o_GetProperty_o_CenterColor( Get_Own_Handle()));
	return _default_value_;
	}
    [System.ComponentModel.Description("Specifies the center color of the segment.")]
    [System.ComponentModel.DefaultValue((object)System.Drawing.KnownColor.Yellow)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual System.Drawing.Color CenterColor
	{
		get
		{
			// The Yellow default (A, R and G at 255, B at 0) would pack to 0xFFFFFF00 if written
			// through the native path.
			return __VCL_Getter_CenterColor(System.Drawing.Color.Yellow);
		}
		// Buffers under the same conditions as Color and packs the value with the same byte layout
		// when writing natively.
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.CenterColor.Set(value);
			else Ixvotix.InstrumentLab.LocalImports.Segment.ILSegmentIndicator_o_TILSegment_o_SetProperty_o_CenterColor(Get_Own_Handle(), value.B + (((uint )value.G) << 8 ) + (((uint )value.R) << 16 ) + (((uint )value.A) << 24 ));
		}
	}
    /// <summary>
    /// Same lookup order as Enabled: an assigned buffered value first, then the native value, then
    /// the default.
    /// </summary>
    protected bool __VCL_Getter_ShowGlow(bool _default_value_)
    {	if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.ShowGlow.IsAssigned() )
		return 	__VCL_TMP_Storage__.ShowGlow.Get();
	if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.InstrumentLab.LocalImports.Segment.ILSegmentIndicator_o_TILSegment_o_GetProperty_o_ShowGlow( Get_Own_Handle());
	return _default_value_;
	}
    [System.ComponentModel.Description("Specifies if the glow will be shown.")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(true)]
    public virtual bool ShowGlow
	{
		get
		{
			return __VCL_Getter_ShowGlow(true);
		}
		// Buffers under the same conditions as Enabled; the value reaches the native object
		// directly only when no buffer exists and a handle does.
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.ShowGlow.Set(value);
			else Ixvotix.InstrumentLab.LocalImports.Segment.ILSegmentIndicator_o_TILSegment_o_SetProperty_o_ShowGlow(Get_Own_Handle(), value);
		}
	}
    /// <summary>
    /// Drops buffered scalar values without applying them, then asks each nested element to clear
    /// its own buffer before the base class does the same. After this the getters return native
    /// values or their defaults.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        this.@__m_VCL_Gap.VCL_DestroyIntStorage();
        this.@__m_VCL_Width.VCL_DestroyIntStorage();
        this.@__m_VCL_InactiveColor.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }
    /// <summary>
    /// Each VclTmpStorage field records whether it was assigned as well as its value, so an unset
    /// field can be told apart from one set to the default.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<bool> Enabled;
        public Vcl.VclTmpStorage<System.Drawing.Color> Color;
        public Vcl.VclTmpStorage<System.Drawing.Color> CenterColor;
        public Vcl.VclTmpStorage<bool> ShowGlow;
    }
    /// <summary>
    /// Shared by every constructor and run after the base constructor. A buffer is created when the
    /// container is itself buffering, so settings made before the container gets a handle are kept.
    /// With a source object the nested elements are copied from it; without one they are created
    /// without a source.
    /// </summary>
    private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.InstrumentLab.Segment other)
    {
        if( ( container != null ) && container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__();
        if(other != null )
        {
            this.@__m_VCL_Gap = new Ixvotix.BasicLab.ElementSize(this, "Gap", other.Gap);
            this.@__m_VCL_Width = new Ixvotix.BasicLab.ElementSize(this, "Width", other.Width);
            this.@__m_VCL_InactiveColor = new Ixvotix.InstrumentLab.InactiveColor(this, "InactiveColor", other.InactiveColor);
            // A buffered source is copied field by field, so only values that were set on it carry
            // over. Unset fields here keep falling through to this object's handle or defaults.
            if(other.__VCL_TMP_Storage__ != null)
            {
                if(other.__VCL_TMP_Storage__.Enabled.IsAssigned())
                this.Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
                if(other.__VCL_TMP_Storage__.Color.IsAssigned())
                this.Color = other.__VCL_TMP_Storage__.Color.Get();
                if(other.__VCL_TMP_Storage__.CenterColor.IsAssigned())
                this.CenterColor = other.__VCL_TMP_Storage__.CenterColor.Get();
                if(other.__VCL_TMP_Storage__.ShowGlow.IsAssigned())
                this.ShowGlow = other.__VCL_TMP_Storage__.ShowGlow.Get();
            }
            else if((other.Get_Has_Storage()) || (other.Get_Own_Handle() != System.IntPtr.Zero))
            {
                // When the source has no buffer, all four values are read through its getters,
                // yielding its native values or defaults. The setters then buffer or write
                // natively depending on this object's own state.
                this.Enabled = other.Enabled;
                this.Color = other.Color;
                this.CenterColor = other.CenterColor;
                this.ShowGlow = other.ShowGlow;
            };
        }
        else
        {
            this.@__m_VCL_Gap = new Ixvotix.BasicLab.ElementSize(this, "Gap");
            this.@__m_VCL_Width = new Ixvotix.BasicLab.ElementSize(this, "Width");
            this.@__m_VCL_InactiveColor = new Ixvotix.InstrumentLab.InactiveColor(this, "InactiveColor");
        };
    }
    /// <summary>
    /// A standalone instance has no container or handle, so a buffer is created up front and every
    /// scalar setting is held in it.
    /// </summary>
    public Segment()
    {
        __VCL_TMP_Storage__ = new Ixvotix.InstrumentLab.Segment.@__T_VCL_TMP_STORAGE__();
        _VCL_InitMembers(null, null);
    }
    /// <summary>
    /// Passes its arguments to the base class and leaves buffer creation to _VCL_InitMembers, which
    /// creates one only if the container is buffering.
    /// </summary>
    public Segment(Vcl.IVclContainer container) : base(container)
    {
        _VCL_InitMembers(container, null);
    }
    public Segment(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
        _VCL_InitMembers(container, null);
    }
    public Segment(Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.Segment other) : base(container, property_name, other)
    {
        _VCL_InitMembers(container, other);
    }
    public Segment(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
    {
        _VCL_InitMembers(container, null);
    }
    public Segment(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.Segment other) : base(container, handle, other)
    {
        _VCL_InitMembers(container, other);
    }
    public Segment(System.IntPtr handle) : base(handle)
    {
        _VCL_InitMembers(null, null);
    }
    ~Segment()
    {
        Dispose(false);
    }
    /// <summary>
    /// Releases the three owned nested elements, passing each field by reference to DisposeElement,
    /// before the base class tears down its own state.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
        Vcl.VclProperty.DisposeElement(ref this.@__m_VCL_Gap);
        Vcl.VclProperty.DisposeElement(ref this.@__m_VCL_Width);
        Vcl.VclProperty.DisposeElement(ref this.@__m_VCL_InactiveColor);
        base.__INT_Disposed(disposing);
    }
}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// P/Invoke declarations for the native segment accessors, all using StdCall, ANSI strings and
    /// SetLastError. Colors cross the boundary as 32-bit unsigned integers, flags as bool, and
    /// nested elements as native pointers.
    /// </summary>
    internal class Segment
    {
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Gap", ExactSpelling = false, SetLastError = true)]
        public static extern System.IntPtr ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Gap( System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Gap", ExactSpelling = false, SetLastError = true)]
        public static extern void ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Gap( System.IntPtr _Instance,  System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Width", ExactSpelling = false, SetLastError = true)]
        public static extern System.IntPtr ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Width( System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Width", ExactSpelling = false, SetLastError = true)]
        public static extern void ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Width( System.IntPtr _Instance,  System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_GetProperty_o_InactiveColor", ExactSpelling = false, SetLastError = true)]
        public static extern System.IntPtr ILSegmentIndicator_o_TILSegment_o_GetProperty_o_InactiveColor( System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_SetProperty_o_InactiveColor", ExactSpelling = false, SetLastError = true)]
        public static extern void ILSegmentIndicator_o_TILSegment_o_SetProperty_o_InactiveColor( System.IntPtr _Instance,  System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Enabled", ExactSpelling = false, SetLastError = true)]
        public static extern bool ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Enabled( System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Enabled", ExactSpelling = false, SetLastError = true)]
        public static extern void ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Enabled( System.IntPtr _Instance,  bool _Value);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Color", ExactSpelling = false, SetLastError = true)]
        public static extern uint ILSegmentIndicator_o_TILSegment_o_GetProperty_o_Color( System.IntPtr _Instance);
        /// <summary>
        /// Receives the color in the packed layout that the managed Color setter builds (B low
        /// byte, then G, R, A).
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Color", ExactSpelling = false, SetLastError = true)]
        public static extern void ILSegmentIndicator_o_TILSegment_o_SetProperty_o_Color( System.IntPtr _Instance,  uint _Value);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_GetProperty_o_CenterColor", ExactSpelling = false, SetLastError = true)]
        public static extern uint ILSegmentIndicator_o_TILSegment_o_GetProperty_o_CenterColor( System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_SetProperty_o_CenterColor", ExactSpelling = false, SetLastError = true)]
        public static extern void ILSegmentIndicator_o_TILSegment_o_SetProperty_o_CenterColor( System.IntPtr _Instance,  uint _Value);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_GetProperty_o_ShowGlow", ExactSpelling = false, SetLastError = true)]
        public static extern bool ILSegmentIndicator_o_TILSegment_o_GetProperty_o_ShowGlow( System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegment_o_SetProperty_o_ShowGlow", ExactSpelling = false, SetLastError = true)]
        public static extern void ILSegmentIndicator_o_TILSegment_o_SetProperty_o_ShowGlow( System.IntPtr _Instance,  bool _Value);
    }
}
namespace Ixvotix.InstrumentLab
{

/// <summary>
/// Exposes only the nested separator Width. Unlike Segment it keeps no scalar buffer, so its
/// storage and disposal methods pass through to that element and the base class.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Segment separator properties class.")]
public class SegmentSeparator : Ixvotix.BasicLab.OptionalInstrumentProperty
{
    public static void ____ForceInit____()
    {
    }
    static SegmentSeparator()
    {
        // Registers the native separator class name against this managed type, once, before first
        // use.
        Vcl.TGlobalMap.RegisterVclName("TILSegmentSeparator", "Ixvotix.InstrumentLab.SegmentSeparator");
    }
    private Ixvotix.BasicLab.ElementSize __m_VCL_Width;
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Specifies the Width of the separation.")]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual Ixvotix.BasicLab.ElementSize Width
    {
        get
        {
            return __m_VCL_Width;
		}
		// Copies the argument into a fresh wrapper, detaching the old one first and disposing it
		// and the argument afterwards, so the caller must not use the argument after assigning it.
		set
		{
			System.IDisposable temp = __m_VCL_Width;
			Remove_VCL_Child(__m_VCL_Width);
			__m_VCL_Width = new Ixvotix.BasicLab.ElementSize(this, "Width", value);
			Vcl.VclProperty.DisposeElement(ref temp);
			value.Dispose();
		
		}
	}
    /// <summary>
    /// The nested Width is the only buffered member here, so it is cleared before the base class
    /// clears its own state.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        this.@__m_VCL_Width.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }
    /// <summary>
    /// Copies Width from the source when one is given, and otherwise builds a Width wrapper without
    /// a source; no scalar buffer is created.
    /// </summary>
    private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.InstrumentLab.SegmentSeparator other)
    {
        if(other != null )
        {
            this.@__m_VCL_Width = new Ixvotix.BasicLab.ElementSize(this, "Width", other.Width);
        }
        else
        {
            this.@__m_VCL_Width = new Ixvotix.BasicLab.ElementSize(this, "Width");
        };
    }
    /// <summary>
    /// Starts with no container or handle and only builds the nested Width wrapper.
    /// </summary>
    public SegmentSeparator()
    {
        _VCL_InitMembers(null, null);
    }
    public SegmentSeparator(Vcl.IVclContainer container) : base(container)
    {
        _VCL_InitMembers(container, null);
    }
    public SegmentSeparator(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
        _VCL_InitMembers(container, null);
    }
    public SegmentSeparator(Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.SegmentSeparator other) : base(container, property_name, other)
    {
        _VCL_InitMembers(container, other);
    }
    public SegmentSeparator(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
    {
        _VCL_InitMembers(container, null);
    }
    public SegmentSeparator(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.SegmentSeparator other) : base(container, handle, other)
    {
        _VCL_InitMembers(container, other);
    }
    public SegmentSeparator(System.IntPtr handle) : base(handle)
    {
        _VCL_InitMembers(null, null);
    }
    ~SegmentSeparator()
    {
        Dispose(false);
    }
    /// <summary>
    /// Releases the owned Width wrapper before the base class disposes its own state.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
        Vcl.VclProperty.DisposeElement(ref this.@__m_VCL_Width);
        base.__INT_Disposed(disposing);
    }
}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// Native accessors for the separator width, which is passed as a pointer to the nested
    /// element.
    /// </summary>
    internal class SegmentSeparator
    {
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegmentSeparator_o_GetProperty_o_Width", ExactSpelling = false, SetLastError = true)]
        public static extern System.IntPtr ILSegmentIndicator_o_TILSegmentSeparator_o_GetProperty_o_Width( System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "ILSegmentIndicator_o_TILSegmentSeparator_o_SetProperty_o_Width", ExactSpelling = false, SetLastError = true)]
        public static extern void ILSegmentIndicator_o_TILSegmentSeparator_o_SetProperty_o_Width( System.IntPtr _Instance,  System.IntPtr _Value);
    }
}
