/*
 * Wraps a native LED object behind a managed class that exposes a boolean Value, a Change event,
 * an OpenWire input pin and an Elements collection. While there is no native handle, writes to
 * Value go into a temporary storage object instead of the native side. VCL_PopulateStorage copies
 * the native value into that storage, and VCL_PopulateFromStorage writes it back once a handle
 * exists, then refreshes the Change registration for that handle. Change handlers live in a
 * managed delegate that is passed on to a dispatcher created in _VCL_InitializeDefaults, so that
 * setup must run before handlers are added. __INT_Disposed releases the dispatcher, the pin and
 * the elements.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
/* TILExternalLed - Abstract base class for external color LED components. */
/// <summary>
/// Abstract base class for external color LED components.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Abstract base class for external color LED components." )]
public class ExternalLed : Ixvotix.InstrumentLab.ColorLed
{
	/* TILExternalLed.InputPin */
	OpenWire.Proxy.SinkPin __m_VCL_InputPin;

	/* TILExternalLed.OnChange */
	Vcl.VclEventStorage<System.EventHandler, Ixvotix.InstrumentLab.LocalImports.ExternalLed.__t_VCL_OnChange> __m_VCL_OnChange;

	/* TILExternalLed - Abstract base class for external color LED components. */
	static ExternalLed()
	{
		// Links the native class name to this managed type name in the global map when the static
		// constructor runs.
		Vcl.TGlobalMap.RegisterVclName( "TILExternalLed", "Ixvotix.InstrumentLab.ExternalLed" );
	}
	/// <summary>
	/// Empty on purpose: calling any static member of a type with an explicit static constructor
	/// runs that constructor first, so calling this forces the name registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Returns the fixed value 2 to the base class; the three subclasses in this document return
	/// the same value.
	/// </summary>
	protected override int GetIntColorType()
	{
		return 2;
	}

	/// <summary>
	/// Holds Value while no native handle exists; the slot tracks whether it was assigned, so an
	/// unset slot falls through to the native value or the default.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> Value;
	}

	/// <summary>
	/// Null means Value is read from and written to the native object directly; non-null means
	/// writes are buffered here.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// Lets the base class know whether buffered values are pending.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ LocalStorage = new __T_VCL_TMP_STORAGE__();
			{
				// Storage is still null at this point, so the Value read below goes to the native
				// object rather than the empty buffer; with no handle the slot stays unassigned.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					LocalStorage.Value.Set( Value );
				}
			}
			// Assigned only after the snapshot so that the getter used above saw the native value.
			__VCL_TMP_Storage__ = LocalStorage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		// Restoring waits for a handle; until one exists, the buffer stays and keeps collecting
		// writes.
		System.IntPtr Handle = Get_Own_Handle();
		if( Handle != System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				var LocalStorage = __VCL_TMP_Storage__;
				// Cleared before Value is assigned so that the setter sends the value to the
				// native object instead of back into this buffer.
				__VCL_TMP_Storage__ = null;
				{
					// Only an assigned slot is written, so a never-set Value leaves the native
					// default alone.
					if( LocalStorage.Value.IsAssigned() )
					{
						Value = LocalStorage.Value.Get();
					}
				}
			}

			// Gives the dispatcher the current handle and the combined handler so that the native
			// OnChange registration can match the managed handler list, which matters when the
			// handle is new.
			__m_VCL_OnChange.Dispatch.CheckReff( Handle, __m_VCL_OnChange.Value );
		}

		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Occurs when the state of the LED has changed.
	/// </summary>
	[System.ComponentModel.Description( "Occurs when the state of the LED has changed." )]
	public event System.EventHandler Change
	{
		// Combines the new handler into the stored delegate, then passes the whole combined
		// delegate, not just the new handler, to the dispatcher for the current handle.
		add
		{
			ref Vcl.VclEventStorage<System.EventHandler, Ixvotix.InstrumentLab.LocalImports.ExternalLed.__t_VCL_OnChange> LocalVar = ref __m_VCL_OnChange;
			LocalVar.Value = (System.EventHandler)System.Delegate.Combine( LocalVar.Value, value );
			__m_VCL_OnChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnChange.Value );
		}
		// Removing the last handler makes Delegate.Remove return null, and that null is what the
		// dispatcher receives.
		remove
		{
			ref Vcl.VclEventStorage<System.EventHandler, Ixvotix.InstrumentLab.LocalImports.ExternalLed.__t_VCL_OnChange> LocalVar = ref __m_VCL_OnChange;
			LocalVar.Value = (System.EventHandler)System.Delegate.Remove( LocalVar.Value, value );
			__m_VCL_OnChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnChange.Value );
		}
	}

	/// <summary>
	/// The boolean input pin of the component.
	/// </summary>
	[System.ComponentModel.Description( "The boolean input pin of the component." )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}
		set
		{
			// The old pin is captured before the field is overwritten so it can be disposed after
			// the new pin, built from the assigned one, is registered.
			OpenWire.Proxy.SinkPin LocalPin = InputPin;
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			LocalPin.Dispose();
		}
	}

	/* TILExternalLed.Elements - Allows adding component elements. */
	/// <summary>
	/// Allows adding component elements.
	/// </summary>
	Ixvotix.BasicLab.ComponentElements __m_VCL_Elements;

	/* TILExternalLed.Elements - Allows adding component elements. */
	/// <summary>
	/// Allows adding component elements.
	/// </summary>
	[System.ComponentModel.Description( "Allows adding component elements." )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
	public virtual Ixvotix.BasicLab.ComponentElements Elements
	{
		get
		{
			return __m_VCL_Elements;
		}
		// Detaches the current collection from the child list, builds a new collection from the
		// assigned one, then disposes the previous collection.
		set
		{
			System.IDisposable LocalOldValue = __m_VCL_Elements;
			Remove_VCL_Child( __m_VCL_Elements );
			__m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements( this, "Elements", value );
			Vcl.VclProperty.DisposeElement( ref LocalOldValue );
			((Vcl.VclBasicPersistentCollection)value).Dispose();
		}
	}

	/// <summary>
	/// Specifies the value of the component.
	/// </summary>
	[System.ComponentModel.Description( "Specifies the value of the component." )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(false)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public virtual bool Value
	{
		get
		{
			return __VCL_Getter_Value( false );
		}
		set
		{
			// The first write without a handle creates the buffer.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && (__VCL_TMP_Storage__ == null) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			// Once the buffer exists, writes go to it even if a handle has appeared since; they
			// reach the native object only in VCL_PopulateFromStorage.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Value.Set( value );
			}
			else
			{
				Ixvotix.InstrumentLab.LocalImports.ExternalLed.ILLed_o_TILExternalLed_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}
	}
	/// <summary>
	/// Resolves in order: an assigned buffered value, then the native property, then the given
	/// default. Example: with no handle and nothing set, Value returns false.
	/// </summary>
	protected bool __VCL_Getter_Value( bool _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned() )
		{
			return __VCL_TMP_Storage__.Value.Get();
		}
		else if( Get_Own_Handle() != System.IntPtr.Zero )
		{
			return Ixvotix.InstrumentLab.LocalImports.ExternalLed.ILLed_o_TILExternalLed_o_GetProperty_o_Value( Get_Own_Handle() );
		}

		return _default_value_;
	}

	/// <summary>
	/// Registers this class's pin before the base registers its own pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Drops buffered values without applying them, then clears element storage before the base
	/// does the same.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;

		__m_VCL_Elements.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/* TILExternalLed.__INT_Constructors. */
	public ExternalLed() : base( null, null, true )
	{
		// This constructor passes from_default as true to the base; the others pass false.
		_VCL_InitializeDefaults( false, false );
	}
	public ExternalLed( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raises m_InUpdate only during initialization; a non-null root becomes the form-init
		// flag.
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}
	public ExternalLed( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( container != null ), false );
		m_InUpdate --;
	}
	public ExternalLed( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	public ExternalLed( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate instead of m_InUpdate, and passes root != null as the form-init
		// flag.
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}
	/// <summary>
	/// Does no setup of its own; the subclasses chain here and then run their own
	/// _VCL_InitializeDefaults.
	/// </summary>
	protected ExternalLed( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	#pragma warning restore 219, 162

	/// <summary>
	/// Calls the base with Opened set to true whatever value it was given, then builds the
	/// dispatcher, Elements and InputPin.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		#pragma warning disable 219, 162
		base._VCL_InitializeDefaults( FormInitSection, true );
		// Each call binds a new dispatcher to this instance, so Change works only after this has
		// run.
		__m_VCL_OnChange.Dispatch = new Ixvotix.InstrumentLab.LocalImports.ExternalLed.__t_VCL_OnChange( this );
		System.IDisposable LocalOld;
		LocalOld = __m_VCL_Elements;
		Remove_VCL_Child( __m_VCL_Elements );
		__m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements( this, "Elements" );
		Vcl.VclProperty.DisposeElement( ref LocalOld );
		// Any previous pin is disposed before the new one is created and registered, so repeated
		// initialization leaves one pin.
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
	}

	/// <summary>
	/// Clears native callbacks for the current handle, disposes the dispatcher and sets it to null;
	/// the null check turns a second call into a no-op.
	/// </summary>
	void VCL_Int_ReleaseDelegates()
	{
		System.IntPtr AOwnHandle = Get_Own_Handle();
		if( __m_VCL_OnChange.Dispatch != null ) { __m_VCL_OnChange.Dispatch.ClearReff( AOwnHandle ); __m_VCL_OnChange.Dispatch.Dispose(); __m_VCL_OnChange.Dispatch = null; }
	}

	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();

		base.VCL_ReleaseDelegates();
	}

	~ExternalLed()
	{
		// The finalizer path passes false, so __INT_Disposed skips releasing delegates.
		Dispose( false );
	} // TILExternalLed.Destroy

	protected override void __INT_Disposed( bool disposing )
	{

		// Delegates are released only on explicit disposal, not from the finalizer.
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

		// The pin is unhooked from OpenWire before it and the elements are disposed.
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );

		Vcl.VclProperty.DisposeElement( ref __m_VCL_Elements );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );

		base.__INT_Disposed( disposing );
	}
}
}
}
