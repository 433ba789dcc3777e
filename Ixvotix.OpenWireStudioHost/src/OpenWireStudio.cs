/*
 * Wraps a native component that hosts a project file, exposing Enabled, FileName, a Channels
 * collection and the Open, Close, Start and Stop calls. While the component has no native handle,
 * property writes go to a private temporary storage object and reads prefer values assigned there;
 * once a handle exists and no storage is held, they go straight to the P/Invoke entry points in
 * LocalImports. VCL_PopulateStorage snapshots native values into storage, and
 * VCL_PopulateFromStorage replays the assigned ones onto the native instance and drops the
 * storage. Construction opens the native instance and builds a fresh Channels collection, and
 * disposal releases that collection.
 */
namespace Ixvotix.OpenWireStudio {

[System.ComponentModel.Designer("Ixvotix.Design.OpenWireStudioHost.LocalComponentDesigner, Ixvotix.OpenWireStudioHost.Design"), System.ComponentModel.ToolboxItem(true), System.ComponentModel.DescriptionAttribute("Hosts an OpenWire Studio Project"), System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter)), System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.OpenWireStudioHost.OpenWireStudio.bmp")]
public class OpenWireStudio : Vcl.VclComponent
{
	/// <summary>
	/// Holds a __T_VCL_TMP_STORAGE__ or null. While it is non-null, both property setters write
	/// into it even if a handle exists, and the getters return any value assigned in it before
	/// asking the native instance.
	/// </summary>
	object 	__VCL_TMP_Storage__;
	[System.ComponentModel.Editor("Ixvotix.Design.OpenWireStudioHost.LocalPropertyEditor, Ixvotix.OpenWireStudioHost.Design", typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.DefaultValue(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.DescriptionAttribute("Enables/Disables the hosting component"), System.ComponentModel.Browsable(true)]
	public virtual bool Enabled
	{
		get
		{
			return __VCL_Getter_Enabled(true);
		}
		set
		{
			// With no handle, storage is created on demand so the value is kept until a native
			// instance can receive it. If storage already exists, the value stays buffered until
			// VCL_PopulateFromStorage flushes it.
			if(( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
			   __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null)
			{
				((Vcl.VclTmpStorage<bool>)(((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).Enabled)).Set(value);

				// Returning here skips the native setter, so a buffered value reaches the native
				// instance only through VCL_PopulateFromStorage.
				return;
			}

			Ixvotix.OpenWireStudio.LocalImports.OpenWireStudio.OpenWireStudio_o_TOpenWireStudio_o_SetProperty_o_Enabled( Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Looks in three places in order: an assigned stored value, then the native instance, then the
	/// caller's default. For example, with no handle and nothing assigned, Enabled reads true
	/// because the getter passes true here.
	/// </summary>
	protected bool __VCL_Getter_Enabled( bool _default_value_)
	{
		if (( __VCL_TMP_Storage__ != null ) && ((Vcl.VclTmpStorage<bool>)(((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).Enabled)).IsAssigned())
			return ((Vcl.VclTmpStorage<bool>)(((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).Enabled)).Get();

		if(Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.OpenWireStudio.LocalImports.OpenWireStudio.OpenWireStudio_o_TOpenWireStudio_o_GetProperty_o_Enabled(Get_Own_Handle());

		return _default_value_;
	}

	public override bool Get_Has_Storage()
	{
     	// True while property values are being buffered rather than sent to the native instance.
     	return !( __VCL_TMP_Storage__ == null );
	}

	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null)
		{
			// Storage is built only once, so a second call keeps the values already buffered.
			__T_VCL_TMP_STORAGE__ _ival = new __T_VCL_TMP_STORAGE__();
			// The new storage is attached to the field only afterwards, so the Enabled and
			// FileName getters below still read the live native values.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				((Vcl.VclTmpStorage<bool>)(_ival.Enabled)).Set(Enabled);
				((Vcl.VclTmpStorage<System.String>)(_ival.FileName)).Set(FileName);
			}
			__VCL_TMP_Storage__ = _ival;
		}

		// The base class runs after this component's storage is in place, whether or not it was
		// just created.
		base.VCL_PopulateStorage( InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr hand = Get_Own_Handle();
		// Nothing is replayed unless there is both a handle to write to and storage to read from.
		if(( hand != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
		{
			__T_VCL_TMP_STORAGE__ _ival = (__T_VCL_TMP_STORAGE__) __VCL_TMP_Storage__;

			// The field is cleared before the replay so the setters below find no storage and
			// forward to the native instance; otherwise they would write the values straight back
			// into storage.
			__VCL_TMP_Storage__ = null;

			// Only assigned values are replayed, so a property never set while buffered keeps the
			// native instance's value.
			if(((Vcl.VclTmpStorage<bool>)(_ival.Enabled)).IsAssigned())
				Enabled = ((Vcl.VclTmpStorage<bool>)(_ival.Enabled)).Get();
			if(((Vcl.VclTmpStorage<System.String>)(_ival.FileName)).IsAssigned())
				FileName = ((Vcl.VclTmpStorage<System.String>)(_ival.FileName)).Get();
		}
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// One slot per buffered property, each of which can report whether it was assigned.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> Enabled;
		public Vcl.VclTmpStorage<System.String> FileName;
	}
	[System.ComponentModel.Editor("Ixvotix.Design.OpenWireStudioHost.LocalPropertyEditor, Ixvotix.OpenWireStudioHost.Design", typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.DescriptionAttribute("Name of the OpenWire Studio project to be hosted"), System.ComponentModel.DefaultValue(""), System.ComponentModel.Browsable(true)]
	public virtual System.String FileName
	{
		get
		{
			// The fallback is an empty string, matching the DefaultValue attribute above.
			return __VCL_Getter_FileName("");
		}
		set
		{
			if(( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
			   __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null)
			{
				((Vcl.VclTmpStorage<System.String>)(((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).FileName)).Set(value);

				return;
			}

			Ixvotix.OpenWireStudio.LocalImports.OpenWireStudio.OpenWireStudio_o_TOpenWireStudio_o_SetProperty_o_FileName( Get_Own_Handle(), value);
		}
	}
	protected System.String __VCL_Getter_FileName( System.String _default_value_)
	{
		if (( __VCL_TMP_Storage__ != null ) && ((Vcl.VclTmpStorage<System.String>)(((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).FileName)).IsAssigned())
			return ((Vcl.VclTmpStorage<System.String>)(((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).FileName)).Get();

		// The native getter returns a string instance that VCL_GetStringFromInstance_Release
		// converts to a managed string and releases.
		if(Get_Own_Handle() != System.IntPtr.Zero )
			return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.OpenWireStudio.LocalImports.OpenWireStudio.OpenWireStudio_o_TOpenWireStudio_o_GetProperty_o_FileName(Get_Own_Handle()));

		return _default_value_;
	}
	/// <summary>
	/// Open, Close, Start and Stop pass the current handle directly and do not consult the
	/// temporary storage.
	/// </summary>
	public bool Open()
	{
		return Ixvotix.OpenWireStudio.LocalImports.OpenWireStudio.OpenWireStudio_o_TOpenWireStudio_o_Method_o_Open( Get_Own_Handle());
	}

	public void Close()
	{
		Ixvotix.OpenWireStudio.LocalImports.OpenWireStudio.OpenWireStudio_o_TOpenWireStudio_o_Method_o_Close( Get_Own_Handle());
	}

	public bool Start()
	{
		return Ixvotix.OpenWireStudio.LocalImports.OpenWireStudio.OpenWireStudio_o_TOpenWireStudio_o_Method_o_Start( Get_Own_Handle());
	}

	public void Stop()
	{
		Ixvotix.OpenWireStudio.LocalImports.OpenWireStudio.OpenWireStudio_o_TOpenWireStudio_o_Method_o_Stop( Get_Own_Handle());
	}

	public override void VCL_DestroyIntStorage()
	{
        // Buffered values are dropped without being applied to the native instance, then the
        // Channels collection drops its own storage before the base class does the same.
        __VCL_TMP_Storage__ = null;
        ((Vcl.VclBasicPersistentCollection)__m_VCL_Channels).VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
	}

	public  override void MakeVCLInstance(bool FromAddRange)
	{
		// This runs only when no update is in progress. Storage is discarded unless the call comes
		// from an AddRange.
		if(m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
	}
	static OpenWireStudio() 
	{
		// Registers the native class name against this managed type before any instance is
		// created.
		Vcl.TGlobalMap.RegisterVclName("TOpenWireStudio", "Ixvotix.OpenWireStudio.OpenWireStudio");
	}

	/// <summary>
	/// Calling this empty static method makes the runtime run the static constructor, and with it
	/// the name registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	public OpenWireStudio():
		this( null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

	public OpenWireStudio(System.ComponentModel.IComponent root):
		this( null, root, false)
	{
		// Raising m_InUpdate during initialization makes OpenVcl receive false for its third
		// argument unless m_FromDesignMode is set.
		m_InUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}

	public OpenWireStudio(System.ComponentModel.IContainer container):
		this( container, null, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}

	public OpenWireStudio(bool FormInitSection):
		this( null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public OpenWireStudio(System.ComponentModel.IComponent root, bool FormInitSection):
		this(  null, root, false)
	{
		// This overload raises m_InLayerUpdate instead of m_InUpdate, so the m_InUpdate check
		// passed to OpenVcl sees its current value.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate--;
	}

	protected OpenWireStudio(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}

	/// <summary>
	/// The caller discards the returned package handle; the call is made before OpenVcl runs.
	/// </summary>
	private static System.IntPtr _LoadVCLLibrary_()
	{
	  	return Ixvotix.OpenWireStudioHost.Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		 _LoadVCLLibrary_();

   		// The third argument is true in design mode or when no update is in progress.
   		if (!Opened)
			base.OpenVcl( "TOpenWireStudio", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false);

		base._VCL_InitializeDefaults( FormInitSection, true );

		// The old collection is detached from the child list and disposed only after its
		// replacement exists, so Channels is not left null between the two steps.
		System.IDisposable oldChannels = __m_VCL_Channels;
		Remove_VCL_Child((Vcl.IVclContainer) __m_VCL_Channels);
		__m_VCL_Channels = new OpenWireStudioChannels(this, "Channels");
		Vcl.VclProperty.DisposeElement<System.IDisposable>(ref oldChannels );
	}

	/// <summary>
	/// Finalization passes false so only cleanup valid without managed references runs.
	/// </summary>
	~OpenWireStudio()
	{
		Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing)
	{
		// The Channels collection is released before the base class tears down the native
		// instance.
		Vcl.VclProperty.DisposeElement<OpenWireStudioChannels>(ref __m_VCL_Channels);
		base.__INT_Disposed(disposing);
	}

	OpenWireStudioChannels __m_VCL_Channels;
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), System.ComponentModel.DescriptionAttribute("Collection of external OpenWire Studio channels"), System.ComponentModel.Browsable(true)]
	public virtual OpenWireStudioChannels Channels
	{
		get
		{
			return __m_VCL_Channels;
		}
		set
		{
			// The assigned collection is not kept. A new one is built from it, and the passed
			// object is disposed at the end, so callers must not use it after assigning it.
			System.IDisposable oldChannels = __m_VCL_Channels;
			Remove_VCL_Child((Vcl.IVclContainer) __m_VCL_Channels);
			__m_VCL_Channels = new OpenWireStudioChannels(this, "Channels", value);
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref oldChannels );
			((Vcl.VclBasicPersistentCollection)value).Dispose();
		}
	}

}
}

namespace Ixvotix.OpenWireStudio {
namespace LocalImports {

/// <summary>
/// P/Invoke entry points in the native package. Each takes the component's native handle as its
/// first argument.
/// </summary>
internal class OpenWireStudio
{
	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_GetProperty_o_Channels", SetLastError = true)]
	public static extern System.IntPtr OpenWireStudio_o_TOpenWireStudio_o_GetProperty_o_Channels(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_SetProperty_o_Channels", SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudio_o_SetProperty_o_Channels(System.IntPtr _Instance, System.IntPtr _Value);

	/// <summary>
	/// With no MarshalAs attribute, the bool return uses the default four-byte Win32 BOOL
	/// marshalling.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_GetProperty_o_Enabled", SetLastError = true)]
	public static extern bool OpenWireStudio_o_TOpenWireStudio_o_GetProperty_o_Enabled(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_SetProperty_o_Enabled", SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudio_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);

	/// <summary>
	/// Returns a native string instance rather than characters; the caller must convert and release
	/// it, as __VCL_Getter_FileName does.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_GetProperty_o_FileName", SetLastError = true)]
	public static extern System.IntPtr OpenWireStudio_o_TOpenWireStudio_o_GetProperty_o_FileName(System.IntPtr _Instance);

	/// <summary>
	/// The file name is marshalled as a null-terminated UTF-16 string.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_SetProperty_o_FileName", SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudio_o_SetProperty_o_FileName(System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] System.String _Value);

	/// <summary>
	/// Open and Start report success as a bool, while Close and Stop return nothing.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_Method_o_Open", SetLastError = true)]
	public static extern bool OpenWireStudio_o_TOpenWireStudio_o_Method_o_Open(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_Method_o_Close", SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudio_o_Method_o_Close(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_Method_o_Start", SetLastError = true)]
	public static extern bool OpenWireStudio_o_TOpenWireStudio_o_Method_o_Start(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImportAttribute("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudio_o_Method_o_Stop", SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudio_o_Method_o_Stop(System.IntPtr _Instance);
}

}
}
