/*
 * Wraps a native VirtualDub filter as a region-of-interest video filter component, with a filter
 * file, a filter name, a configuration object and an Error event. The two string properties go
 * through a temporary storage object: values are held there while no native handle exists or while
 * storage is present. VCL_PopulateFromStorage later pushes them to the native object once a handle
 * exists. VCL_PopulateStorage does the reverse, copying current native values out. The Error event
 * is forwarded through a dispatch object created in _VCL_InitializeDefaults and released in
 * VCL_ReleaseDelegates or on disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using Ixvotix.BasicLab;
using Vcl;

namespace Ixvotix.VideoLab
{
/* TVLVirtualDub */

[ToolboxItem( true )]
[Description( "Applies a VirtualDub filter or effect." )]
[TypeConverter(typeof(VCLCopmonentConverter))]
[Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.VirtualDub.bmp" )]
public class VirtualDub : CommonROIFilter
{
	/// <summary>
	/// Reports whether pending values are held locally instead of in the native object.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			// Storage is created only when missing, so an existing one keeps its pending values.
			// With a live handle, the current native values are copied in so they survive until
			// VCL_PopulateFromStorage applies them again.
			__T_VCL_TMP_STORAGE__ _TCF = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				_TCF.FilterFileName.Set( FilterFileName );
				_TCF.FilterName.Set( FilterName );
			}
			 __VCL_TMP_Storage__ = _TCF;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr _own_handle_ = Get_Own_Handle();
		if( _own_handle_ != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ stor = __VCL_TMP_Storage__;
				// The field is cleared before the setters run, so that they write to the native
				// object instead of back into storage. For example, a FilterName set before a
				// handle existed sits in storage; here the setter sees no storage and a non-zero
				// handle, so it calls the native setter.
				__VCL_TMP_Storage__ = null;
				// Only assigned entries are applied; unset ones leave the native value as it is.
				if( stor.FilterFileName.IsAssigned() )
					FilterFileName = stor.FilterFileName.Get();
				if( stor.FilterName.IsAssigned() )
					FilterName = stor.FilterName.Get();
			}
			// Re-attaches the current Error handlers to the handle on every population while a
			// handle exists.
			__m_VCL_OnError.Dispatch.CheckReff( _own_handle_, __m_VCL_OnError.Value );
		}
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Holds the managed delegate chain and the dispatch object that links that chain to the native
	/// event.
	/// </summary>
	private VclEventStorage<ErrorEvent, LocalImports.VirtualDub.__t_VCL_OnError> __m_VCL_OnError;
	[Description( "Occurs on PlugIn error." )]
	public event ErrorEvent Error
	{
		add
		{
			// The delegate chain is combined first, and then the dispatch is handed the whole
			// chain for the current handle. Removal follows the same order.
			__m_VCL_OnError.Value += value;
			__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}
		remove
		{
			__m_VCL_OnError.Value -= value;
			__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}
	}
	private VirtualDubConfig __m_VCL_Config;
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description( "Controls the filter configuration." )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor ))]
	public virtual VirtualDubConfig Config
	{
		get { return __m_VCL_Config; }
		set
		{
			// The old config is detached and a new one is built from value. Both the old config
			// and value are then disposed, so the object assigned here is not usable afterwards.
			IDisposable prev = __m_VCL_Config;
			Remove_VCL_Child( __m_VCL_Config );
			__m_VCL_Config = new VirtualDubConfig( this, "Config", value );
			VclProperty.DisposeElement< IDisposable >( ref prev );
			value.Dispose();
		}
	}
	/// <summary>
	/// Pending property values kept while the native object cannot take them; each slot records
	/// whether it was assigned.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage< string > FilterFileName;
		public VclTmpStorage< string > FilterName;
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[DefaultValue("")]
	[Description( "Specifies the filter file path and name." )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor ))]
	public virtual string FilterFileName
	{
		get => __VCL_Getter_FilterFileName( "" );
		set
		{
			// Without a handle, storage is created on the first write. From then on, writes go to
			// storage whenever it exists, even with a live handle; only when storage is absent
			// does the value go straight to the native object.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.FilterFileName.Set( value );
			else
				LocalImports.VirtualDub.VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_FilterFileName( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Looks in storage first, then in the native object, and otherwise returns _default_value_.
	/// The property passes an empty string as that default.
	/// </summary>
	protected string __VCL_Getter_FilterFileName( string _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FilterFileName.IsAssigned() )
			return __VCL_TMP_Storage__.FilterFileName.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VirtualDub.VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_FilterFileName( Get_Own_Handle() ) );
		return _default_value_;
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[DefaultValue("")]
	[Description( "Specifies the filter name." )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor ))]
	public virtual string FilterName
	{
		get => __VCL_Getter_FilterName( "" );
		set
		{
			// Same routing as FilterFileName: storage when present or when no handle exists,
			// otherwise the native setter.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.FilterName.Set( value );
			else
				LocalImports.VirtualDub.VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_FilterName( Get_Own_Handle(), value );
		}
	}
	protected string __VCL_Getter_FilterName( string _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FilterName.IsAssigned() )
			return __VCL_TMP_Storage__.FilterName.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VirtualDub.VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_FilterName( Get_Own_Handle() ) );
		return _default_value_;
	}
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description( "Returns True if the filter is opened." )]
	public virtual bool Opened
	{
		get
		{
			// Queried from the native object on every read, with no local caching.
			return LocalImports.VirtualDub.VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Opened( Get_Own_Handle() );
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[Description( "Returns the name of the filter's manufacturer." )]
	public virtual string Maker
	{
		get => __VCL_Getter_Maker();
	}
	/// <summary>
	/// Returns an empty string instead of calling native code when there is no handle.
	/// </summary>
	protected string __VCL_Getter_Maker()
	{
		IntPtr _inst = Get_Own_Handle();
		if( _inst == IntPtr.Zero )
			return "";
		return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VirtualDub.VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Maker( _inst ) );
	}
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description( "Returns a human readable description of the filter." )]
	public virtual string Description
	{
		get => __VCL_Getter_Description();
	}
	protected string __VCL_Getter_Description()
	{
		IntPtr _inst = Get_Own_Handle();
		if( _inst == IntPtr.Zero )
			return "";
		return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VirtualDub.VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Description( _inst ) );
	}
	public bool Open()
	{
		// Passes the current handle to the native Open and returns its result unchanged.
		return LocalImports.VirtualDub.VLVirtualDub_o_TVLVirtualDub_o_Method_o_Open( Get_Own_Handle() );
	}
	public void Close()
	{
		LocalImports.VirtualDub.VLVirtualDub_o_TVLVirtualDub_o_Method_o_Close( Get_Own_Handle() );
	}
	/// <summary>
	/// Pending property values are discarded here, then the config's storage and the base storage
	/// are cleared.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Config.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Re-initializes only when m_InUpdate is 0, and keeps storage when called from AddRange.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	static VirtualDub()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLVirtualDub", "Ixvotix.VideoLab.VirtualDub" );
	}

	public static void ____ForceInit____()
	{
	}

	public VirtualDub() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public VirtualDub(IComponent root ) : base ( null, root, false )
	{
		// m_InUpdate is 1 during initialization, so OpenVcl's third argument depends only on
		// m_FromDesignMode, and a MakeVCLInstance call in that window does nothing.
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}

	public VirtualDub(IContainer container): base ( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( container != null ), false );
		m_InUpdate --;
	}

	public VirtualDub(bool FormInitSection ) : base (null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public VirtualDub(IComponent root, bool FormInitSection ) : base ( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}

	protected VirtualDub(IContainer container, IComponent root, bool from_default ) : base (container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	/// <summary>
	/// After base initialization, a new Error dispatch object is created on each call. The config
	/// is then replaced by a fresh one, built before the old one is disposed.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TVLVirtualDub", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ), false);
		base._VCL_InitializeDefaults( FormInitSection, true );
		__m_VCL_OnError.Dispatch = new LocalImports.VirtualDub.__t_VCL_OnError( this );
		IDisposable prev = __m_VCL_Config;
		Remove_VCL_Child( __m_VCL_Config );
		__m_VCL_Config = new VirtualDubConfig( this, "Config" );
		VclProperty.DisposeElement< IDisposable >( ref prev );
	}

	/// <summary>
	/// The null check lets this run more than once: the first call clears the handle's references,
	/// disposes the dispatch and drops it, and later calls do nothing.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		IntPtr _own_handle = Get_Own_Handle();
		if( __m_VCL_OnError.Dispatch != null )
		{
			__m_VCL_OnError.Dispatch.ClearReff( _own_handle );
			__m_VCL_OnError.Dispatch.Dispose();
			__m_VCL_OnError.Dispatch = null;
		}
	}

	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}

	~VirtualDub()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// Delegates are released only on explicit disposal. On the finalizer path they are left
		// alone, and only the config and base cleanup run.
		if( disposing )
			VCL_Int_ReleaseDelegates();
		VclProperty.DisposeElement< VirtualDubConfig >( ref __m_VCL_Config );
		base.__INT_Disposed( disposing );
	}
}
}
