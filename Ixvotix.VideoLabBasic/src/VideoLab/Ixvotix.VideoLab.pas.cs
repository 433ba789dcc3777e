/*
 * Wraps three native property objects: a frame size, an optional frame size with a Current flag,
 * and four noise levels. Each wrapper keeps values in a private temporary storage object until a
 * native handle exists, then pushes them across. Setters write into storage whenever storage
 * exists or there is no handle; otherwise they call the P/Invoke entries in the matching
 * LocalImports class. Getters use an assigned stored value first, then the native value, then a
 * hard-coded default. VCL_PopulateStorage copies native values into storage and
 * VCL_PopulateFromStorage writes assigned stored values onto the handle; every override calls its
 * base, so each class level manages its own storage.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.VideoLab
{
/// <summary>
/// Holds an unsigned width and height for a native frame-size object and buffers both in storage
/// while there is no handle.
/// </summary>
[ToolboxItem(false)]
[Description("Size of the desired image frame settings class.")]
public class VideoSize : VclProperty
{
    /// <summary>
    /// Non-null while values are buffered. Null means reads and writes go straight to the native
    /// handle, or to the default when there is no handle. Get_Has_Storage reports exactly this.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// Runs once before the type is first used and records, in the global map, which native type
    /// name pairs with this managed type name.
    /// </summary>
    static VideoSize()
    {
        TGlobalMap.RegisterVclName("TVLVideoSize", "Ixvotix.VideoLab.VideoSize");
    }

    /// <summary>
    /// The body is empty; calling it only forces the static constructor above to run, so the name
    /// is registered before any instance is needed.
    /// </summary>
    new public static void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// Switches the object into buffered mode. A fresh storage is filled from the handle if one
    /// exists, so no current value is lost. The getters used here see an empty storage and fall
    /// through to the native call. An existing storage is left untouched, so a second call does not
    /// overwrite buffered edits.
    /// </summary>
    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
        if(__VCL_TMP_Storage__ == null)
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if(Get_Own_Handle() != IntPtr.Zero)
            {
                __VCL_TMP_Storage__.Width.Set(Width);
                __VCL_TMP_Storage__.Height.Set(Height);
            }
        }
        // Chains to the base so every class level fills its own storage; InvalidateHandle is only
        // forwarded.
        base.VCL_PopulateStorage(InvalidateHandle);
    }

    /// <summary>
    /// Writes buffered values onto the native object, and at this level does so only when both a
    /// handle and a storage exist.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        IntPtr Handle = Get_Own_Handle();
        if(Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null)
        {
            __T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
            // Storage must be cleared before the assignments below. While it is still set, each
            // setter would write back into storage instead of calling the native setter, and the
            // values would never reach the handle.
            __VCL_TMP_Storage__ = null;

            // Only assigned fields are pushed, so a field that was never set keeps whatever the
            // native object holds. Example: after Width = 640 with no handle, this pushes 640 and
            // leaves Height at its native value.
            if(Storage.Width.IsAssigned())
                Width = Storage.Width.Get();

            if(Storage.Height.IsAssigned())
                Height = Storage.Height.Get();
        }
        base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// The designer default of 320 matches the getter's fallback when neither storage nor handle
    /// supplies a value.
    /// </summary>
    [Description("Width of the image frame.")]
    [DefaultValue(320)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
	[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
    virtual public uint Width
    {
        get
        {
            return __VCL_Getter_Width();
        }
        set
        {
            // With no handle and no storage yet, storage is created here so the value is kept
            // rather than sent to a zero handle.
            if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                __VCL_TMP_Storage__ = new VideoSize.__T_VCL_TMP_STORAGE__();


            // Whenever storage exists the write is buffered, even when a handle is also present;
            // it reaches the native side only through VCL_PopulateFromStorage.
            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.Width.Set(value);
                return;
            }

            // Reached only with a non-zero handle and no storage.
            Ixvotix.VideoLab.LocalImports.VideoSize.VLTypes_o_TVLVideoSize_o_SetProperty_o_Width(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Looks up the value in order: assigned stored value, then the native value when a handle
    /// exists, then the default. Example: a new instance with no handle and nothing set returns
    /// 320; once Width = 640 is buffered, it returns 640.
    /// </summary>
    protected uint __VCL_Getter_Width(uint _default_value_ = (uint)320)
    {
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Width.IsAssigned())
            return __VCL_TMP_Storage__.Width.Get();
        if(Get_Own_Handle() != IntPtr.Zero)	
            return Ixvotix.VideoLab.LocalImports.VideoSize.VLTypes_o_TVLVideoSize_o_GetProperty_o_Width(Get_Own_Handle());

        return _default_value_;
    }

    /// <summary>
    /// Works the same way as Width, with a fallback default of 240.
    /// </summary>
    [Description("Height of the image frame.")]
    [DefaultValue(240)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
	[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
    virtual public uint Height
    {
        get
        {
            return __VCL_Getter_Height();
        }
        set
        {
            if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                __VCL_TMP_Storage__ = new VideoSize.__T_VCL_TMP_STORAGE__();


            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.Height.Set(value);
                return;
            }

            Ixvotix.VideoLab.LocalImports.VideoSize.VLTypes_o_TVLVideoSize_o_SetProperty_o_Height(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Uses the same three-step lookup as the width getter, falling back to 240.
    /// </summary>
    protected uint __VCL_Getter_Height(uint _default_value_ = (uint)240)
    {
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Height.IsAssigned())
            return __VCL_TMP_Storage__.Height.Get();
        if(Get_Own_Handle() != IntPtr.Zero)	
            return Ixvotix.VideoLab.LocalImports.VideoSize.VLTypes_o_TVLVideoSize_o_GetProperty_o_Height(Get_Own_Handle());

        return _default_value_;
    }
    /// <summary>
    /// Discards buffered values without pushing them, then lets the base discard its own. Later
    /// reads go to the handle or to the default.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Shared by every constructor. If the container is itself buffering, this object buffers too.
    /// When copying from other, only fields assigned in other's storage are copied.
    /// </summary>
    void _VCL_InitMembers(IVclContainer container, VideoSize other)
    {
        if(container != null && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new VideoSize.__T_VCL_TMP_STORAGE__();

        if(other != null)
        {
            if(other.__VCL_TMP_Storage__ != null)
            {
                if(other.__VCL_TMP_Storage__.Width.IsAssigned())
                    Width = other.__VCL_TMP_Storage__.Width.Get();
                if(other.__VCL_TMP_Storage__.Height.IsAssigned())
                    Height = other.__VCL_TMP_Storage__.Height.Get();

            }
            else
                if(other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero)
                {
                    Width = other.Width;
                    Height = other.Height;
                }
        }
    }

	/// <summary>
	/// Parameterless construction always starts in buffered mode, so property writes made before a
	/// handle exists are kept.
	/// </summary>
	public VideoSize(): base()
	{
        __VCL_TMP_Storage__ = new VideoSize.__T_VCL_TMP_STORAGE__();

		_VCL_InitMembers(null, null);
	}
    /// <summary>
    /// Buffers only if the container does; otherwise the first setter call creates storage when
    /// there is no handle.
    /// </summary>
    public VideoSize(IVclContainer container): base(container)
	{
		_VCL_InitMembers(container, null);
	}

	public VideoSize(IVclContainer container, string property_name): base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}

	/// <summary>
	/// The base receives other as well, then this level copies Width and Height from it.
	/// </summary>
	public VideoSize(IVclContainer container, string property_name, VideoSize other): base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
    public VideoSize(IVclContainer container, IntPtr handle): base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}

	public VideoSize(IVclContainer container, IntPtr handle, VideoSize other): base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}

	/// <summary>
	/// Wraps an existing native object. No storage is created, so reads and writes go straight to
	/// the handle.
	/// </summary>
	public VideoSize(IntPtr handle): base(handle)
	{

		_VCL_InitMembers(null, null);
	}
    /// <summary>
    /// One buffer per class level. Each field records whether it has been assigned, which keeps
    /// untouched values from overwriting native ones.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<uint> Width;
        public VclTmpStorage<uint> Height;
    }
}
}
namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke entries for the frame-size native object; each takes the native instance handle
	/// first. SetLastError makes the runtime save the thread's last OS error after each call for
	/// Marshal.GetLastWin32Error.
	/// </summary>
	internal class VideoSize
	{
		public VideoSize()
		{
		}

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static uint VLTypes_o_TVLVideoSize_o_GetProperty_o_Width(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static void VLTypes_o_TVLVideoSize_o_SetProperty_o_Width(IntPtr _Instance, uint _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static uint VLTypes_o_TVLVideoSize_o_GetProperty_o_Height(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static void VLTypes_o_TVLVideoSize_o_SetProperty_o_Height(IntPtr _Instance, uint _Value);
	}
}
namespace Ixvotix.VideoLab
{
/// <summary>
/// Adds a Current flag on top of the frame size and keeps its own storage, separate from the base
/// class's storage for width and height.
/// </summary>
[Description("Optional image size properties class.")]
[ToolboxItem(false)]
public class OptionalVideoSize : Ixvotix.VideoLab.VideoSize
{
    /// <summary>
    /// Separate from VideoSize's private field. The Get_Has_Storage override below reports only
    /// this field, so any call through the virtual method sees this level's state.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static OptionalVideoSize()
    {
        // Registers this subclass's native type name in the same global map.
        TGlobalMap.RegisterVclName("TVLOptionalVideoSize", "Ixvotix.VideoLab.OptionalVideoSize");
    }

    new public static void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// Copies Current into fresh storage; the base call then copies Width and Height into the base
    /// storage.
    /// </summary>
    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
        if(__VCL_TMP_Storage__ == null)
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if(Get_Own_Handle() != IntPtr.Zero)
            {
                __VCL_TMP_Storage__.Current.Set(Current);
            }
        }
        base.VCL_PopulateStorage(InvalidateHandle);
    }

    /// <summary>
    /// Writes Current here and then, through the base call, Width and Height; each level clears its
    /// own storage before writing.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        IntPtr Handle = Get_Own_Handle();
        if(Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null)
        {
            __T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
            // Cleared first for the same reason as in the base class; otherwise the Current setter
            // would buffer the value again.
            __VCL_TMP_Storage__ = null;

            if(Storage.Current.IsAssigned())
                Current = Storage.Current.Get();
        }
        base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// The designer default of true matches the getter's fallback.
    /// </summary>
    [Browsable(true)]
    [Description("Use the current device settings.")]
    [Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
    [DefaultValue(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    virtual public bool Current
    {
        get
        {
            return __VCL_Getter_Current();
        }
        set
        {
            // Same buffering rule as the size setters: buffer when storage exists or when there is
            // no handle.
            if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                __VCL_TMP_Storage__ = new OptionalVideoSize.__T_VCL_TMP_STORAGE__();


            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.Current.Set(value);
                return;
            }

            Ixvotix.VideoLab.LocalImports.OptionalVideoSize.VLTypes_o_TVLOptionalVideoSize_o_SetProperty_o_Current(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Returns true when nothing is assigned and there is no handle.
    /// </summary>
    protected bool __VCL_Getter_Current(bool _default_value_ = true)
    {
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Current.IsAssigned())
            return __VCL_TMP_Storage__.Current.Get();
        if(Get_Own_Handle() != IntPtr.Zero)	
            return Ixvotix.VideoLab.LocalImports.OptionalVideoSize.VLTypes_o_TVLOptionalVideoSize_o_GetProperty_o_Current(Get_Own_Handle());

        return _default_value_;
    }
    /// <summary>
    /// Clears this level, then the base clears Width and Height.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Runs after the base constructor has copied Width and Height, and copies only Current.
    /// </summary>
    void _VCL_InitMembers(IVclContainer container, OptionalVideoSize other)
    {
        if(container != null && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new OptionalVideoSize.__T_VCL_TMP_STORAGE__();

        if(other != null)
        {
            if(other.__VCL_TMP_Storage__ != null)
            {
                if(other.__VCL_TMP_Storage__.Current.IsAssigned())
                    Current = other.__VCL_TMP_Storage__.Current.Get();

            }
            else
                if(other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero)
                {
                    Current = other.Current;
                }
        }
    }

	/// <summary>
	/// The base parameterless constructor has already created the base storage; this adds the
	/// storage for Current.
	/// </summary>
	public OptionalVideoSize(): base()
	{
        __VCL_TMP_Storage__ = new OptionalVideoSize.__T_VCL_TMP_STORAGE__();

		_VCL_InitMembers(null, null);
	}
    public OptionalVideoSize(IVclContainer container): base(container)
	{
		_VCL_InitMembers(container, null);
	}

	public OptionalVideoSize(IVclContainer container, string property_name): base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}

	/// <summary>
	/// The base constructor receives other too, so all three values are copied across the two
	/// levels.
	/// </summary>
	public OptionalVideoSize(IVclContainer container, string property_name, OptionalVideoSize other): base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
    public OptionalVideoSize(IVclContainer container, IntPtr handle): base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}

	public OptionalVideoSize(IVclContainer container, IntPtr handle, OptionalVideoSize other): base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}

	/// <summary>
	/// Wraps a handle with no storage at either level.
	/// </summary>
	public OptionalVideoSize(IntPtr handle): base(handle)
	{

		_VCL_InitMembers(null, null);
	}
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<bool> Current;
    }
}
}
namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Native getter and setter for the Current flag, keyed by the instance handle.
	/// </summary>
	internal class OptionalVideoSize
	{
		public OptionalVideoSize()
		{
		}

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static bool VLTypes_o_TVLOptionalVideoSize_o_GetProperty_o_Current(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static void VLTypes_o_TVLOptionalVideoSize_o_SetProperty_o_Current(IntPtr _Instance, bool _Value);
	}
}
namespace Ixvotix.VideoLab
{
/// <summary>
/// Holds four float levels that are buffered and written to the native object the same way as the
/// frame size; all four getters fall back to 0.
/// </summary>
[Description("Red, Green, and Blue noise levels to be used by the Wiener filters.")]
[ToolboxItem(false)]
public class WienerNoiseLevels : VclProperty
{
    /// <summary>
    /// Buffer for the four levels; null means the handle or the default is used directly.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static WienerNoiseLevels()
    {
        // Registers this type's native name in the global map, as the other classes here do.
        TGlobalMap.RegisterVclName("TVLWienerNoiseLevels", "Ixvotix.VideoLab.WienerNoiseLevels");
    }

    new public static void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// Captures all four levels from the handle into fresh storage. An existing storage, with any
    /// buffered edits, is kept as it is.
    /// </summary>
    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
        if(__VCL_TMP_Storage__ == null)
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if(Get_Own_Handle() != IntPtr.Zero)
            {
                __VCL_TMP_Storage__.Red.Set(Red);
                __VCL_TMP_Storage__.Green.Set(Green);
                __VCL_TMP_Storage__.Blue.Set(Blue);
                __VCL_TMP_Storage__.Alpha.Set(Alpha);
            }
        }
        base.VCL_PopulateStorage(InvalidateHandle);
    }

    public override void VCL_PopulateFromStorage()
    {
        IntPtr Handle = Get_Own_Handle();
        // With no handle, the buffered values stay in storage; with no storage, there is nothing
        // to push.
        if(Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null)
        {
            __T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
            // Cleared before writing so the setters call the native side instead of buffering
            // again.
            __VCL_TMP_Storage__ = null;

            // Each channel is pushed on its own. Example: with only Red = 0.5 buffered, only the
            // native red setter is called and the other three keep their native levels.
            if(Storage.Red.IsAssigned())
                Red = Storage.Red.Get();

            if(Storage.Green.IsAssigned())
                Green = Storage.Green.Get();

            if(Storage.Blue.IsAssigned())
                Blue = Storage.Blue.Get();

            if(Storage.Alpha.IsAssigned())
                Alpha = Storage.Alpha.Get();
        }
        base.VCL_PopulateFromStorage();
    }

    [Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    [Description("The Red noise level.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    virtual public float Red
    {
        get
        {
            return __VCL_Getter_Red();
        }
        set
        {
            // Same buffering rule as the other setters; the native setter runs only with a handle
            // and no storage.
            if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                __VCL_TMP_Storage__ = new WienerNoiseLevels.__T_VCL_TMP_STORAGE__();


            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.Red.Set(value);
                return;
            }

            Ixvotix.VideoLab.LocalImports.WienerNoiseLevels.VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_SetProperty_o_Red(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Falls back to 0 when there is neither an assigned stored value nor a handle.
    /// </summary>
    protected float __VCL_Getter_Red(float _default_value_ = 0)
    {
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Red.IsAssigned())
            return __VCL_TMP_Storage__.Red.Get();
        if(Get_Own_Handle() != IntPtr.Zero)	
            return Ixvotix.VideoLab.LocalImports.WienerNoiseLevels.VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_GetProperty_o_Red(Get_Own_Handle());

        return _default_value_;
    }

    [Description("The Green noise level.")]
    [Browsable(true)]
    [Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    virtual public float Green
    {
        get
        {
            return __VCL_Getter_Green();
        }
        set
        {
            if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                __VCL_TMP_Storage__ = new WienerNoiseLevels.__T_VCL_TMP_STORAGE__();


            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.Green.Set(value);
                return;
            }

            Ixvotix.VideoLab.LocalImports.WienerNoiseLevels.VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_SetProperty_o_Green(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Same lookup as the red getter: stored value, then native value, then 0.
    /// </summary>
    protected float __VCL_Getter_Green(float _default_value_ = 0)
    {
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Green.IsAssigned())
            return __VCL_TMP_Storage__.Green.Get();
        if(Get_Own_Handle() != IntPtr.Zero)	
            return Ixvotix.VideoLab.LocalImports.WienerNoiseLevels.VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_GetProperty_o_Green(Get_Own_Handle());

        return _default_value_;
    }

    [Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    [Description("The Blue noise level.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    virtual public float Blue
    {
        get
        {
            return __VCL_Getter_Blue();
        }
        set
        {
            if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                __VCL_TMP_Storage__ = new WienerNoiseLevels.__T_VCL_TMP_STORAGE__();


            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.Blue.Set(value);
                return;
            }

            Ixvotix.VideoLab.LocalImports.WienerNoiseLevels.VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_SetProperty_o_Blue(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Same lookup as the red getter, applied to blue.
    /// </summary>
    protected float __VCL_Getter_Blue(float _default_value_ = 0)
    {
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Blue.IsAssigned())
            return __VCL_TMP_Storage__.Blue.Get();
        if(Get_Own_Handle() != IntPtr.Zero)	
            return Ixvotix.VideoLab.LocalImports.WienerNoiseLevels.VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_GetProperty_o_Blue(Get_Own_Handle());

        return _default_value_;
    }

    [Description("The Alpha noise level.")]
    [Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    virtual public float Alpha
    {
        get
        {
            return __VCL_Getter_Alpha();
        }
        set
        {
            if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                __VCL_TMP_Storage__ = new WienerNoiseLevels.__T_VCL_TMP_STORAGE__();


            if(__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.Alpha.Set(value);
                return;
            }

            Ixvotix.VideoLab.LocalImports.WienerNoiseLevels.VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_SetProperty_o_Alpha(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Same lookup as the red getter, applied to alpha.
    /// </summary>
    protected float __VCL_Getter_Alpha(float _default_value_ = 0)
    {
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Alpha.IsAssigned())
            return __VCL_TMP_Storage__.Alpha.Get();
        if(Get_Own_Handle() != IntPtr.Zero)	
            return Ixvotix.VideoLab.LocalImports.WienerNoiseLevels.VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_GetProperty_o_Alpha(Get_Own_Handle());

        return _default_value_;
    }
    /// <summary>
    /// Drops all four buffered levels without pushing them, then lets the base drop its storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Shared by every constructor; a buffering container makes this object buffer too.
    /// </summary>
    void _VCL_InitMembers(IVclContainer container, WienerNoiseLevels other)
    {
        if(container != null && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new WienerNoiseLevels.__T_VCL_TMP_STORAGE__();

        if(other != null)
        {
            // Copying from other's storage leaves channels that other never assigned unassigned
            // here, so they will not later overwrite native values.
            if(other.__VCL_TMP_Storage__ != null)
            {
                if(other.__VCL_TMP_Storage__.Red.IsAssigned())
                    Red = other.__VCL_TMP_Storage__.Red.Get();
                if(other.__VCL_TMP_Storage__.Green.IsAssigned())
                    Green = other.__VCL_TMP_Storage__.Green.Get();
                if(other.__VCL_TMP_Storage__.Blue.IsAssigned())
                    Blue = other.__VCL_TMP_Storage__.Blue.Get();
                if(other.__VCL_TMP_Storage__.Alpha.IsAssigned())
                    Alpha = other.__VCL_TMP_Storage__.Alpha.Get();

            }
            else
                if(other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero)
                {
                    Red = other.Red;
                    Green = other.Green;
                    Blue = other.Blue;
                    Alpha = other.Alpha;
                }
        }
    }

	/// <summary>
	/// Starts in buffered mode, so levels set before a handle exists are kept.
	/// </summary>
	public WienerNoiseLevels(): base()
	{
        __VCL_TMP_Storage__ = new WienerNoiseLevels.__T_VCL_TMP_STORAGE__();

		_VCL_InitMembers(null, null);
	}
    /// <summary>
    /// Buffers only if the container does; otherwise a setter called with no handle creates
    /// storage.
    /// </summary>
    public WienerNoiseLevels(IVclContainer container): base(container)
	{
		_VCL_InitMembers(container, null);
	}

	public WienerNoiseLevels(IVclContainer container, string property_name): base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}

	public WienerNoiseLevels(IVclContainer container, string property_name, WienerNoiseLevels other): base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
    public WienerNoiseLevels(IVclContainer container, IntPtr handle): base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}

	public WienerNoiseLevels(IVclContainer container, IntPtr handle, WienerNoiseLevels other): base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}

	/// <summary>
	/// Wraps an existing native object with no storage, so every access goes to the handle.
	/// </summary>
	public WienerNoiseLevels(IntPtr handle): base(handle)
	{

		_VCL_InitMembers(null, null);
	}
    /// <summary>
    /// Each field tracks its own assigned state, so channels can be set and pushed one at a time.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<float> Red;
        public VclTmpStorage<float> Green;
        public VclTmpStorage<float> Blue;
        public VclTmpStorage<float> Alpha;
    }
}
}
namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke getters and setters for the four levels, each keyed by the native instance handle.
	/// </summary>
	internal class WienerNoiseLevels
	{
		public WienerNoiseLevels()
		{
		}

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static float VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_GetProperty_o_Red(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static void VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_SetProperty_o_Red(IntPtr _Instance, float _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static float VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_GetProperty_o_Green(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static void VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_SetProperty_o_Green(IntPtr _Instance, float _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static float VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_GetProperty_o_Blue(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static void VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_SetProperty_o_Blue(IntPtr _Instance, float _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static float VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_GetProperty_o_Alpha(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		 public extern static void VLWienerNoiseLevels_o_TVLWienerNoiseLevels_o_SetProperty_o_Alpha(IntPtr _Instance, float _Value);
	}
}
