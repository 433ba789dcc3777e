/*
 * Wraps the native TVLColorRange item and TVLTransparentColor component so their settings can be
 * edited in managed code, including before any native instance exists. Each wrapped property reads
 * and writes through a private temporary storage object when there is no native handle or while
 * storage is present, and otherwise calls the imports directly on the handle. VCL_PopulateStorage
 * copies native values into that storage, and VCL_PopulateFromStorage writes the assigned values
 * back once a handle exists, so the pair moves values out of and back into a native instance.
 * TransparentColor also owns two sink pins and a ColorRanges collection, which it rebuilds in
 * _VCL_InitializeDefaults and disposes in __INT_Disposed.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using OpenWire;

namespace Ixvotix.VideoLab
{
// VLTransparentColor.TVLColorRange

[ToolboxItem(false)]
[Description("Color range settings class to be used for transparency in the TVLTransparentColor component.")]
public class ColorRange: VclCollectionItem // TVLColorRange
{
    /// <summary>
    /// Holds one slot per property. IsAssigned on a slot tells whether a value was set, so an unset
    /// property falls through to the native value or to the declared default.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<Color> Color;
        public VclTmpStorage<int> ToleranceRed;
        public VclTmpStorage<int> ToleranceGreen;
        public VclTmpStorage<int> ToleranceBlue;
    }

    /// <summary>
    /// While this is non-null, property writes land in the slots even if a handle exists. While it
    /// is null, writes go to the native handle, or create this storage first when there is no
    /// handle.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    #region Design-Time

    [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [DefaultValueAttribute(KnownColor.Green)]
    [Description("Color to be used for calculating the color range.")]
    public virtual Color Color
    {
        // Green is returned only when neither an assigned slot nor a native handle supplies a
        // value, and it matches the DefaultValue attribute.
        get	{ return __VCL_Getter_Color(Color.Green); }
        // With no handle and no storage, the storage is created so the write is kept. For example,
        // setting Color to Red on an item with no handle fills the Color slot, and reads return
        // Red until VCL_PopulateFromStorage pushes it to the native side.
        set
        {
            if ((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.Color.Set(value);
                return;
            }
            
            // Reached only with a handle and no storage. The Color is converted to its native int
            // form first.
            LocalImports.ColorRange.VLTransparentColor_o_TVLColorRange_o_SetProperty_o_Color(Get_Own_Handle(),  Vcl.Imports.GetVCLColor(value));
        }
    }

    /// <summary>
    /// Lookup order is assigned slot, then native handle, then the caller's default, so an
    /// unassigned slot never hides the native value.
    /// </summary>
    protected Color __VCL_Getter_Color(Color _default_value_)
    {
        if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Color.IsAssigned()))
            return __VCL_TMP_Storage__.Color.Get();

        if(Get_Own_Handle() != IntPtr.Zero)
            return Vcl.Imports.GetFromColorVCL(LocalImports.ColorRange.VLTransparentColor_o_TVLColorRange_o_GetProperty_o_Color(Get_Own_Handle()));

        return _default_value_;
    }

    [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [DefaultValueAttribute(5)]
    [Description("The tolerance for the red component of the transparent color range.")]
    public virtual int ToleranceRed
    {
        // The default of 5 applies only when there is no assigned slot and no handle.
        // ToleranceGreen and ToleranceBlue follow the same pattern.
        get	{ return __VCL_Getter_ToleranceRed(5); }
        set
        {
            if ((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.ToleranceRed.Set(value);
                return;
            }
            
            // The value is handed to the native side unchanged, and no range check is made here.
            LocalImports.ColorRange.VLTransparentColor_o_TVLColorRange_o_SetProperty_o_ToleranceRed(Get_Own_Handle(),  value);
        }
    }

    protected int __VCL_Getter_ToleranceRed(int _default_value_)
    {
        if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.ToleranceRed.IsAssigned()))
            return __VCL_TMP_Storage__.ToleranceRed.Get();

        if(Get_Own_Handle() != IntPtr.Zero)
            return LocalImports.ColorRange.VLTransparentColor_o_TVLColorRange_o_GetProperty_o_ToleranceRed(Get_Own_Handle());

        return _default_value_;
    }

    [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [DefaultValueAttribute(5)]
    [Description("The tolerance for the green component of the transparent color range.")]
    public virtual int ToleranceGreen
    {
        get	{ return __VCL_Getter_ToleranceGreen(5); }
        set
        {
            if ((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.ToleranceGreen.Set(value);
                return;
            }
            
            LocalImports.ColorRange.VLTransparentColor_o_TVLColorRange_o_SetProperty_o_ToleranceGreen(Get_Own_Handle(),  value);
        }
    }

    protected int __VCL_Getter_ToleranceGreen(int _default_value_)
    {
        if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.ToleranceGreen.IsAssigned()))
            return __VCL_TMP_Storage__.ToleranceGreen.Get();

        if(Get_Own_Handle() != IntPtr.Zero)
            return LocalImports.ColorRange.VLTransparentColor_o_TVLColorRange_o_GetProperty_o_ToleranceGreen(Get_Own_Handle());

        return _default_value_;
    }

    [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [DefaultValueAttribute(5)]
    [Description("The tolerance for the blue component of the transparent color range.")]
    public virtual int ToleranceBlue
    {
        get	{ return __VCL_Getter_ToleranceBlue(5); }
        set
        {
            if ((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.ToleranceBlue.Set(value);
                return;
            }
            
            LocalImports.ColorRange.VLTransparentColor_o_TVLColorRange_o_SetProperty_o_ToleranceBlue(Get_Own_Handle(),  value);
        }
    }

    protected int __VCL_Getter_ToleranceBlue(int _default_value_)
    {
        if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.ToleranceBlue.IsAssigned()))
            return __VCL_TMP_Storage__.ToleranceBlue.Get();

        if(Get_Own_Handle() != IntPtr.Zero)
            return LocalImports.ColorRange.VLTransparentColor_o_TVLColorRange_o_GetProperty_o_ToleranceBlue(Get_Own_Handle());

        return _default_value_;
    }

    /// <summary>
    /// Discards pending slot values without writing them to the native instance, then lets the base
    /// class clear its own storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	#endregion
	
	/// <summary>
	/// Reports whether writes are currently held in storage. _VCL_InitMembers asks the container
	/// this to decide whether a new item starts with storage too.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return ! ( __VCL_TMP_Storage__ == null );
	}
	
	/// <summary>
	/// Existing storage is kept as it is, so values already held are not overwritten by native
	/// ones. New storage is filled from the getters only when a handle exists, and is left empty
	/// otherwise.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();

			if(Get_Own_Handle() != IntPtr.Zero)
			{
				// These getters still read from the native handle, because __VCL_TMP_Storage__ is
				// assigned only after the four reads.
				storage.Color.Set(Color);
				storage.ToleranceRed.Set(ToleranceRed);
				storage.ToleranceGreen.Set(ToleranceGreen);
				storage.ToleranceBlue.Set(ToleranceBlue);
			}
			
			__VCL_TMP_Storage__ = storage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		if ((Handle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
		{
			__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			// Storage is detached before the setters run. Each setter then sees no storage and a
			// live handle, so it writes to the native instance instead of back into the slots.
			__VCL_TMP_Storage__ = null;
			
			// Only assigned slots are written, so properties that were never set while held in
			// storage keep their native values.
			if(storage.Color.IsAssigned())
				Color = storage.Color.Get();
			if(storage.ToleranceRed.IsAssigned())
				ToleranceRed = storage.ToleranceRed.Get();
			if(storage.ToleranceGreen.IsAssigned())
				ToleranceGreen = storage.ToleranceGreen.Get();
			if(storage.ToleranceBlue.IsAssigned())
				ToleranceBlue = storage.ToleranceBlue.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Shared by the container-taking constructors and the parameterless one. A container that
	/// holds storage makes this item hold storage too. Values from other are copied through the
	/// property setters, so they follow the same storage-or-native rule.
	/// </summary>
	private void _VCL_InitMembers(IVclContainer container, ColorRange other)
	{
		if(container != null)
		{
			if(container.Get_Has_Storage())
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}

		if(other != null)
		{
			// When other holds storage, only its assigned slots are copied. Otherwise all four
			// current values are read through its getters, provided it reports storage or has a
			// handle.
			if(other.__VCL_TMP_Storage__ != null)
			{
				if(other.__VCL_TMP_Storage__.Color.IsAssigned())
					Color = other.__VCL_TMP_Storage__.Color.Get();
				if(other.__VCL_TMP_Storage__.ToleranceRed.IsAssigned())
					ToleranceRed = other.__VCL_TMP_Storage__.ToleranceRed.Get();
				if(other.__VCL_TMP_Storage__.ToleranceGreen.IsAssigned())
					ToleranceGreen = other.__VCL_TMP_Storage__.ToleranceGreen.Get();
				if(other.__VCL_TMP_Storage__.ToleranceBlue.IsAssigned())
					ToleranceBlue = other.__VCL_TMP_Storage__.ToleranceBlue.Get();
			}
			else
				if((other.Get_Has_Storage()) || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					Color = other.Color;
					ToleranceRed = other.ToleranceRed;
					ToleranceGreen = other.ToleranceGreen;
					ToleranceBlue = other.ToleranceBlue;
				}
		}
	}
	
	static ColorRange()
	{
        // Maps the native class name TVLColorRange to this wrapper's type name in the global
        // registry.
        TGlobalMap.RegisterVclName("TVLColorRange", "Ixvotix.VideoLab.ColorRange");
	}
	
	/// <summary>
	/// Calling this empty static method makes the static constructor run, and with it the name
	/// registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	#region Constructor && Destructor

	/// <summary>
	/// Starts with storage already created, so every property set on an item made without a
	/// container or handle is held in memory.
	/// </summary>
	public ColorRange()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}

	public ColorRange(IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}

	public ColorRange(IVclContainer container,  string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}

	public ColorRange(IVclContainer container,  string property_name, ColorRange other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}

	public ColorRange(IVclContainer container, IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}

	public ColorRange(IVclContainer container, IntPtr handle, ColorRange other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}

	/// <summary>
	/// Because no container and no other item are passed, _VCL_InitMembers creates no storage here,
	/// and reads and writes use the handle once the base class holds it.
	/// </summary>
	public ColorRange(IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	#endregion
}

// VLTransparentColor.TVLTransparentColor

[ToolboxItem(true)]
[Description("Merges two videos with transparent(see trough) color in one of them.")]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.TransparentColor.bmp")]
public class TransparentColor: CommonCombine // VLTransparentColor.TVLTransparentColor
{
	/// <summary>
	/// Holds only Enabled. The pins and the TransparentColors collection are separate wrapper
	/// objects that are replaced and disposed on their own.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
        public VclTmpStorage<bool> Enabled;
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static TransparentColor()
	{
        // Maps the native class name TVLTransparentColor to this wrapper's type name.
        TGlobalMap.RegisterVclName("TVLTransparentColor", "Ixvotix.VideoLab.TransparentColor");
	}
	
	public static void ____ForceInit____()
	{
	}

#region Design-Time

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[Category("OpenWire")]
	[Description("The Video Input Pin of the component.")]
	public virtual OpenWire.Proxy.SinkPin InputPin 
	{ 
        get { return __m_VCL_InputPin; } 
  		// Captures the old pin, then replaces the field with a new pin named InputPin built from
  		// value and registers it. The old pin is disposed only after the replacement is
  		// registered.
  		set
		{
			var old_value = InputPin;
			VclProperty.DisposeElement(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			old_value.Dispose();
		}
}
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[Category("OpenWire")]
	[Description("The Background Video Input Pin of the component.")]
	public virtual OpenWire.Proxy.SinkPin BackgroundInputPin 
	{ 
        get { return __m_VCL_BackgroundInputPin; } 
  		// Same replacement order as InputPin, under the name BackgroundInputPin.
  		set
		{
			var old_value = BackgroundInputPin;
			VclProperty.DisposeElement(ref __m_VCL_BackgroundInputPin);
			__m_VCL_BackgroundInputPin = new OpenWire.Proxy.SinkPin(this, "BackgroundInputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_BackgroundInputPin );
			old_value.Dispose();
		}
}
	private OpenWire.Proxy.SinkPin __m_VCL_BackgroundInputPin;

    /// <summary>
    /// Registers both sink pins before the base class registers its own. _VCL_UnRegisterPins undoes
    /// this in the same order with OWPinDeleted.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_BackgroundInputPin );
        base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_BackgroundInputPin );
        base._VCL_UnRegisterPins();
    }

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
    [Description("Enables/Disables the component.")]
    [DefaultValue(true)]
	[Browsable(true)]
	public virtual bool Enabled
	{
		get
		{
			// Returns true when neither an assigned slot nor a handle gives a value, matching
			// DefaultValue(true).
			return __VCL_Getter_Enabled(true);
		}
		// Same storage rule as ColorRange: with no handle and no storage a storage object is
		// created, and while storage exists the value stays in its Enabled slot.
		set
		{
			if(( Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Enabled.Set(value);
				return;
			}
			
			LocalImports.TransparentColor.VLTransparentColor_o_TVLTransparentColor_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
		}
   }

	protected bool __VCL_Getter_Enabled(bool _default_value_)
	{
		if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Enabled.IsAssigned()))
			return __VCL_TMP_Storage__.Enabled.Get();

		if(Get_Own_Handle() != IntPtr.Zero)
			return LocalImports.TransparentColor.VLTransparentColor_o_TVLTransparentColor_o_GetProperty_o_Enabled(Get_Own_Handle());

		return _default_value_;
	}

	[Browsable(true)]
	[Description("Collection of transparent color ranges.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	public virtual ColorRanges TransparentColors 
	{ 
		get { return __m_VCL_TransparentColors; } 
		// The old collection is removed from the component's children, and a new ColorRanges named
		// TransparentColors is built from value. The old collection and value itself are then
		// disposed, so a caller hands value over and must not use it afterwards.
		set 
		{
			var ___value = __m_VCL_TransparentColors;
			Remove_VCL_Child(__m_VCL_TransparentColors);
			__m_VCL_TransparentColors = new ColorRanges(this, "TransparentColors", value);
			VclProperty.DisposeElement(ref ___value);
            value.Dispose();
		}
	}
	private ColorRanges __m_VCL_TransparentColors;

	/// <summary>
	/// Also asks the range collection to drop its storage before the base class drops its own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_TransparentColors.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

#endregion Design-Time

	public override bool Get_Has_Storage()
	{
		return ! ( __VCL_TMP_Storage__ == null );
	}
	
	/// <summary>
	/// As in ColorRange, existing storage is left alone, and new storage takes Enabled from the
	/// handle only when one exists.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();

			if(Get_Own_Handle() != IntPtr.Zero)
			{
				storage.Enabled.Set(Enabled);
			}
			
			__VCL_TMP_Storage__ = storage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		if ((Handle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
		{
			__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			// Detached first so the Enabled setter writes to the native instance and not back into
			// storage.
			__VCL_TMP_Storage__ = null;
			
			if(storage.Enabled.IsAssigned())
				Enabled = storage.Enabled.Get();
		}
		base.VCL_PopulateFromStorage();
	}

    /// <summary>
    /// Does nothing while m_InUpdate is non-zero, as it is inside the counted constructors.
    /// Otherwise it reruns _VCL_InitializeDefaults, then drops temporary storage unless
    /// FromAddRange is true.
    /// </summary>
    public override void MakeVCLInstance(bool FromAddRange)
    {
        if (m_InUpdate == 0)
        {
            _VCL_InitializeDefaults(false, false);
            if (!FromAddRange)
                VCL_DestroyIntStorage();
        }
    }

#region Constructors and Destructors

	/// <summary>
	/// Passes true as the base from_default argument and initializes at once, with no form-init
	/// section.
	/// </summary>
	public TransparentColor() : base (null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

	/// <summary>
	/// Raising m_InUpdate makes the third OpenVcl argument false unless m_FromDesignMode is set. A
	/// non-null root is passed as the form-init flag.
	/// </summary>
	public TransparentColor(IComponent root) : base (null, root, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults((root != null), false);
		m_InUpdate --;
	}

	public TransparentColor(IContainer container) : base (container, null, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults((container != null), false);
		m_InUpdate --;
	}

	public TransparentColor(bool FormInitSection): base (null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	
	/// <summary>
	/// Raises m_InLayerUpdate instead of m_InUpdate, so the third OpenVcl argument stays true while
	/// m_InUpdate is zero. The form-init flag comes from root being non-null.
	/// </summary>
	public TransparentColor(IComponent root, bool FormInitSection): base (null, root, false)
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults((root != null), false);
		m_InLayerUpdate --;
	}
	
	/// <summary>
	/// Runs no initialization and leaves the native instance, pins and collection unset.
	/// </summary>
	protected TransparentColor(IContainer container, IComponent root, bool from_default) : base (container, root, from_default)
	{
	}
	
	private static IntPtr _LoadVCLLibrary_()
	{
		// Called first in _VCL_InitializeDefaults, ahead of OpenVcl. The returned package handle
		// is not used there.
		return Package.Get_Package();
	}

	/// <summary>
	/// Opens the native TVLTransparentColor unless Opened is already true. It then calls the base
	/// with Opened set to true, so the base does not open a second instance, and finally rebuilds
	/// both pins and the range collection, disposing any left by an earlier call such as one from
	/// MakeVCLInstance.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if(!Opened)
			OpenVcl("TVLTransparentColor", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
		base._VCL_InitializeDefaults(FormInitSection, true);

		VclProperty.DisposeElement(ref __m_VCL_InputPin);
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		VclProperty.DisposeElement(ref __m_VCL_BackgroundInputPin);
		__m_VCL_BackgroundInputPin = new OpenWire.Proxy.SinkPin(this, "BackgroundInputPin");
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_BackgroundInputPin );
		VclProperty.DisposeElement(ref __m_VCL_TransparentColors);
		__m_VCL_TransparentColors = new ColorRanges(this, "TransparentColors");
	}

	~TransparentColor()
	{
		// Passes false because the finalizer runs without a caller-initiated dispose.
		Dispose(false);
	}

	/// <summary>
	/// The pins are released through OWPinDispose first. Then the pin fields and the collection are
	/// disposed and cleared, before the base class finishes its own disposal.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_BackgroundInputPin );
		VclProperty.DisposeElement(ref __m_VCL_InputPin);
		VclProperty.DisposeElement(ref __m_VCL_BackgroundInputPin);
		VclProperty.DisposeElement(ref __m_VCL_TransparentColors);
		base.__INT_Disposed(disposing);
	}


#endregion
	
}

}
