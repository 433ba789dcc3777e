/*
 * Wraps the native TVLApplyMask component, a region-of-interest filter that masks each frame with
 * a picture. The Stretched flag is buffered in a private temporary storage object while no native
 * handle exists. VCL_PopulateStorage snapshots it from the native instance, and
 * VCL_PopulateFromStorage pushes it back once a handle exists. The Picture value is always kept in
 * a managed field and sent to the native instance whenever a handle exists. Transparency is a
 * child object recreated on each initialization and released on disposal.
 */
#pragma warning disable 1591
#pragma option nophdrwarn

namespace Ixvotix
{
namespace VideoLab
{

using Vcl;

[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.ApplyMask.bmp")]
[System.ComponentModel.Description("Applies a picture mask over the image.")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[System.ComponentModel.ToolboxItem(true)]
public /*partial*/ class ApplyMask : Ixvotix.VideoLab.CommonROIFilter
{
	/// <summary>
	/// Kept even while there is no native handle, so VCL_PopulateFromStorage can send it later.
	/// </summary>
	private System.Drawing.Image __m_VCL_Picture;
	private Ixvotix.VideoLab.Transparency __m_VCL_Transparency;
	/// <summary>
	/// Registers TVLApplyMask against this .NET type name before any instance exists.
	/// </summary>
	static ApplyMask()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLApplyMask", "Ixvotix.VideoLab.ApplyMask");
	}
	public static void ____ForceInit____()
	{
	}

	/* PROPERTIES */

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	/// <summary>
	/// True while property values wait in managed storage instead of the native instance.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		// A snapshot is taken only when none exists, so values already pending are not
		// overwritten.
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ LocalStorage = new __T_VCL_TMP_STORAGE__();
			// Stretched is read before storage is assigned to the field, so the getter still
			// reaches the native instance; with no handle the slot stays unassigned.
			if(this.Get_Own_Handle() != System.IntPtr.Zero)
				LocalStorage.Stretched.Set(Stretched);
			__VCL_TMP_Storage__ = LocalStorage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		// Without a native handle nothing is pushed and storage stays in place for a later call.
		System.IntPtr Local = this.Get_Own_Handle();
		if(Local != System.IntPtr.Zero)
		{
			// The picture is sent even when it is null.
			Vcl.Imports.VCL_AssignPictureProperty(Local, "Picture", __m_VCL_Picture);
			if(__VCL_TMP_Storage__ != null)
			{
				__T_VCL_TMP_STORAGE__ LocalStorage = __VCL_TMP_Storage__;
				// The field is cleared before Stretched is assigned, so the setter writes to the
				// native instance instead of back into storage; only assigned values are applied.
				__VCL_TMP_Storage__ = null;
				if(LocalStorage.Stretched.IsAssigned())
					Stretched = LocalStorage.Stretched.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}
	/// <summary>Image that will be used as a mask for the frames.</summary>
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Image that will be used as a mask for the frames.")]
	[System.ComponentModel.DefaultValue(null)]
	public virtual System.Drawing.Image Picture
	{
		get { return __m_VCL_Picture; }
		set
		{
			// The field is updated first; the native copy is set only when a handle exists.
			__m_VCL_Picture = value;
			if(this.Get_Own_Handle() != System.IntPtr.Zero)
				Vcl.Imports.VCL_AssignPictureProperty(this.Get_Own_Handle(), "Picture", value);
		}
	}
	/// <summary>Specifies how the image transparency will be selected.</summary>
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies how the image transparency will be selected.")]
	public virtual Ixvotix.VideoLab.Transparency Transparency
	{
		get { return __m_VCL_Transparency; }
		set
		{
			// The old child is removed, replaced by one built from value, and then disposed; value
			// itself is disposed too, so the assigned object must not be used afterwards.
			System.IDisposable Local = __m_VCL_Transparency;
			this.Remove_VCL_Child(__m_VCL_Transparency);
			__m_VCL_Transparency = new Ixvotix.VideoLab.Transparency(this, "Transparency", value);
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref Local);
			value.Dispose();
		}
	}
	/// <summary>Stretched the mask to fill the frame.</summary>
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Stretched the mask to fill the frame.")]
	[System.ComponentModel.DefaultValue(false)]
	public virtual bool Stretched
	{
		get { return __VCL_Getter_Stretched(false); }
		set
		{
			// With neither handle nor storage, storage is created to keep the value. With a handle
			// and storage present, the value still goes to storage and reaches the native instance
			// only through VCL_PopulateFromStorage.
			if(this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.Stretched.Set(value);
			else
				Ixvotix.VideoLab.LocalImports.ApplyMask.VLApplyMask_o_TVLApplyMask_o_SetProperty_o_Stretched(this.Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Checks an assigned stored value first, then the native instance, then the default. For
	/// example, storage with an unassigned slot plus a live handle returns the native value.
	/// </summary>
	protected bool __VCL_Getter_Stretched(bool _default_value_)
	{
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Stretched.IsAssigned())
			return  __VCL_TMP_Storage__.Stretched.Get();
		if(this.Get_Own_Handle() != System.IntPtr.Zero)
			return Ixvotix.VideoLab.LocalImports.ApplyMask.VLApplyMask_o_TVLApplyMask_o_GetProperty_o_Stretched(this.Get_Own_Handle());
		return _default_value_;
	}

	/// <summary>
	/// Pending values are dropped without being applied; the Transparency child and the base class
	/// drop theirs as well.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Transparency.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	public override void MakeVCLInstance(bool FromAddRange)
	{
		// Nothing is rebuilt while m_InUpdate is raised by a constructor.
		if(m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
	}
	// Constructors
	public ApplyMask() : 
		base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}
	public ApplyMask(System.ComponentModel.IComponent root) : 
		base(null, root, false)
	{
		// m_InUpdate makes OpenVcl's third argument false outside design mode.
		m_InUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}
	public ApplyMask(System.ComponentModel.IContainer container) : 
		base(container, null, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}
	public ApplyMask(bool FormInitSection) : 
		base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	public ApplyMask(System.ComponentModel.IComponent root, bool FormInitSection) : 
		base(null, root, false)
	{
		// Uses m_InLayerUpdate and derives the form-init flag from root rather than from its
		// FormInitSection argument.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}
	/// <summary>
	/// Skips initialization entirely, leaving it to the caller.
	/// </summary>
	protected ApplyMask(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : 
		base(container, root, from_default)
	{
	}
// Methods
	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if (!Opened)
			OpenVcl("TVLApplyMask", FormInitSection, m_FromDesignMode || m_InUpdate == 0);
		// Passing true keeps CommonROIFilter from opening the native instance again.
		base._VCL_InitializeDefaults(FormInitSection, true);
		// The old Transparency is detached before the new child with the same name is created, and
		// disposed after it.
		System.IDisposable Local = __m_VCL_Transparency;
		this.Remove_VCL_Child(__m_VCL_Transparency);
		__m_VCL_Transparency = new Ixvotix.VideoLab.Transparency(this, "Transparency");
		Vcl.VclProperty.DisposeElement<System.IDisposable>(ref Local);
	}
	~ApplyMask()
	{
		Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing)
	{
		// Transparency is released before the base class disposes.
		Vcl.VclProperty.DisposeElement<Ixvotix.VideoLab.Transparency>(ref __m_VCL_Transparency);
		base.__INT_Disposed(disposing);
	}

	/// <summary>
	/// Holds Stretched while the native instance cannot take it; VclTmpStorage records whether a
	/// value was assigned, so unset and false are told apart.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
    public Vcl.VclTmpStorage<bool> Stretched = new Vcl.VclTmpStorage<bool>();
	}
}
}
namespace VideoLab
{
namespace LocalImports
{
/// <summary>
/// Native exports for each ApplyMask property; Stretched is read and written through them when a
/// handle exists.
/// </summary>
internal class ApplyMask
{
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern System.IntPtr VLApplyMask_o_TVLApplyMask_o_GetProperty_o_Picture(System.IntPtr _Instance);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern void VLApplyMask_o_TVLApplyMask_o_SetProperty_o_Picture(System.IntPtr _Instance, System.IntPtr _Value);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern System.IntPtr VLApplyMask_o_TVLApplyMask_o_GetProperty_o_Transparency(System.IntPtr _Instance);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern void VLApplyMask_o_TVLApplyMask_o_SetProperty_o_Transparency(System.IntPtr _Instance, System.IntPtr _Value);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern bool VLApplyMask_o_TVLApplyMask_o_GetProperty_o_Stretched(System.IntPtr _Instance);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern void VLApplyMask_o_TVLApplyMask_o_SetProperty_o_Stretched(System.IntPtr _Instance, bool _Value);
    public ApplyMask() : base() {}
}
}
}
}
#pragma warning restore 1591
