/*
 * Exposes a native video input object as a .NET component, reached through the handle from
 * Get_Own_Handle. The Enabled property is held in a temporary storage object while there is no
 * handle, or while storage exists. Otherwise it is read and written through native calls.
 * VCL_PopulateStorage snapshots the live value into storage, and VCL_PopulateFromStorage replays
 * it once a handle exists. The Error event keeps a combined delegate and passes it to a dispatcher
 * tied to the handle. The output pin is created and registered during initialization and released
 * on dispose.
 */
namespace Ixvotix
{
namespace VideoLab
{

[System.ComponentModel.Description("Abstract base class for video input components.")]
[System.ComponentModel.ToolboxItem(false)]
public class BasicVideoIn : Vcl.VclComponent
{
/// <summary>
/// Holds property values while they cannot go to the native object; a slot counts only once
/// IsAssigned is true, so unset values are never replayed.
/// </summary>
private class __T_VCL_TMP_STORAGE__
{
	public Vcl.VclTmpStorage<bool> Enabled;

}

private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
/// <summary>
/// Combined Error delegate plus the dispatcher that links it to the native handle; the dispatcher
/// is created in _VCL_InitializeDefaults.
/// </summary>
private Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, Ixvotix.VideoLab.LocalImports.BasicVideoIn.__t_VCL_OnError> __m_VCL_OnError;
/// <summary>
/// Null means Enabled is read and written on the native object directly.
/// </summary>
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

public static void ____ForceInit____()
{
}

[System.ComponentModel.Description("Occurs on video input device error.")]	
public event Ixvotix.BasicLab.ErrorEvent Error
{
	add
	{
		// The whole combined delegate, not just the new handler, is passed on, so the dispatcher
		// always sees the current set; removing the last handler passes null.
		__m_VCL_OnError.Value = (Ixvotix.BasicLab.ErrorEvent)System.Delegate.Combine( __m_VCL_OnError.Value, value);
		__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
	}

	remove
	{
		__m_VCL_OnError.Value = (Ixvotix.BasicLab.ErrorEvent)System.Delegate.Remove( __m_VCL_OnError.Value, value);
		__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
	}
}

[System.ComponentModel.Description("The Video Output Pin of the component.")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.Category("OpenWire")]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
public virtual OpenWire.Proxy.SourcePin OutputPin
{
	get
	{
		return __m_VCL_OutputPin;
	}

	set
	{
		OpenWire.Proxy.SourcePin oldValue = OutputPin;
		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		// Builds a new pin from the assigned value and registers it in place of the current one.
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		oldValue.Dispose();

	}
}


static BasicVideoIn()
{
	// Runs once before first use of the type and links the native class name to this type.
	Vcl.TGlobalMap.RegisterVclName("TVLBasicVideoIn", "Ixvotix.VideoLab.BasicVideoIn");
}

public override bool Get_Has_Storage()
{
	return __VCL_TMP_Storage__ != null;
}

public override void VCL_PopulateStorage(bool InvalidateHandle)
{
	if( __VCL_TMP_Storage__ == null )
	{
		// Storage is assigned only after Enabled is read, so the getter reads the native value
		// rather than the empty new storage; without a handle the storage stays empty.
		__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
		if( Get_Own_Handle() != System.IntPtr.Zero )
		{
			storage.Enabled.Set( Enabled);
		}

		__VCL_TMP_Storage__ = storage;
	}

	base.VCL_PopulateStorage( InvalidateHandle );
}

public override void VCL_PopulateFromStorage()
{
	System.IntPtr handle = Get_Own_Handle();
	if( handle != System.IntPtr.Zero )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			// Storage is cleared before the replay, so the Enabled setter below sees a handle and
			// no storage and writes to the native object instead of caching again.
			__VCL_TMP_Storage__ = null;
			if( storage.Enabled.IsAssigned() )
				{
				Enabled = storage.Enabled.Get();
				}

		}

		// Runs whenever a handle exists, even with no stored values, to bring the Error dispatcher
		// in line with the new handle.
		__m_VCL_OnError.Dispatch.CheckReff( handle, __m_VCL_OnError.Value );
	}

	base.VCL_PopulateFromStorage();
}

public virtual void Start()
{
	Ixvotix.VideoLab.LocalImports.BasicVideoIn.VLBasicVideoIn_o_TVLBasicVideoIn_o_Method_o_Start(Get_Own_Handle());
}

public virtual void Stop()
{
	Ixvotix.VideoLab.LocalImports.BasicVideoIn.VLBasicVideoIn_o_TVLBasicVideoIn_o_Method_o_Stop(Get_Own_Handle());
}

/// <summary>
/// Lookup order is cached value, then native value, then the default; for example, with no handle
/// and Enabled never set, the property returns true.
/// </summary>
protected bool __VCL_Getter_Enabled( bool _default_value_ )
{
	if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ))
		return __VCL_TMP_Storage__.Enabled.Get();

	if( Get_Own_Handle() != System.IntPtr.Zero )
		return Ixvotix.VideoLab.LocalImports.BasicVideoIn.VLBasicVideoIn_o_TVLBasicVideoIn_o_GetProperty_o_Enabled(Get_Own_Handle());

	return _default_value_;
}

[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Description("Enables the video input.")]
[System.ComponentModel.DefaultValue(true)]
public virtual bool Enabled
{
	get
	{
		return __VCL_Getter_Enabled( true );
	}

	set 
	{
		// With no handle, storage is created and the value is cached; while storage exists the
		// value is cached even if a handle exists; only with a handle and no storage does it go to
		// native code.
		if ((Get_Own_Handle() == System.IntPtr.Zero) && ( __VCL_TMP_Storage__ == null )) {             __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();         }         if (__VCL_TMP_Storage__ != null) {             __VCL_TMP_Storage__.Enabled.Set(value);             return;         }         Ixvotix.VideoLab.LocalImports.BasicVideoIn.VLBasicVideoIn_o_TVLBasicVideoIn_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
	}
}

public override void _VCL_RegisterPins()
{
	OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

	base._VCL_RegisterPins();
}

public override void _VCL_UnRegisterPins()
{
	OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );

	base._VCL_UnRegisterPins();
}

/// <summary>
/// Drops cached values without replaying them.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	__VCL_TMP_Storage__ = null;

	base.VCL_DestroyIntStorage();
}


public BasicVideoIn() : base( null, null, true )
{
	_VCL_InitializeDefaults( false, false );
}

public BasicVideoIn( System.ComponentModel.IComponent root ) : base( null, root, false )
{
	// The counter is raised only for the duration of default initialization.
	m_InUpdate ++;
	_VCL_InitializeDefaults( !( root == null ), false );
	m_InUpdate --;
}

public BasicVideoIn( System.ComponentModel.IContainer container ) : base( container, null, false )
{
	m_InUpdate ++;
	_VCL_InitializeDefaults( !( container == null ), false );
	m_InUpdate --;
}

public BasicVideoIn( bool FormInitSection ) : base( null, null, false )
{
	_VCL_InitializeDefaults( FormInitSection, false );
}

public BasicVideoIn( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
{
	m_InLayerUpdate ++;
	_VCL_InitializeDefaults( !( root == null ), false );
	m_InLayerUpdate --;
}

// Protected Constructor
protected BasicVideoIn( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ):
	base( container, root, from_default )
{
}

protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
{
	// The dispatcher must exist before any Error handler is added, since add and remove call
	// through it.
	base._VCL_InitializeDefaults( FormInitSection, true );

	__m_VCL_OnError.Dispatch = new Ixvotix.VideoLab.LocalImports.BasicVideoIn.__t_VCL_OnError( this );

	Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
	__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
	OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
}

private void VCL_Int_ReleaseDelegates()
{
	// Clears the dispatcher's references for this handle, disposes it and nulls it, so a second
	// call does nothing.
	System.IntPtr instance = Get_Own_Handle();

	if( __m_VCL_OnError.Dispatch != null ) {
	__m_VCL_OnError.Dispatch.ClearReff( instance ); 		__m_VCL_OnError.Dispatch.Dispose();
		__m_VCL_OnError.Dispatch = null; }
}

protected override void VCL_ReleaseDelegates()
{
	VCL_Int_ReleaseDelegates();

	base.VCL_ReleaseDelegates();
}

// Destructor
~BasicVideoIn()
{
	// Finalizer path: disposing is false, so delegates are not released but the pin still is.
	Dispose( false );
}

protected override void __INT_Disposed( bool disposing )
{
	if( disposing )
	{
		VCL_Int_ReleaseDelegates();

	}

	OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );	Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
	base.__INT_Disposed( disposing );
}

}
}
}
