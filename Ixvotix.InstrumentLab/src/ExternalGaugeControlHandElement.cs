/*
 * Wraps a native, user-movable gauge hand element and exposes its Change event, an OpenWire state
 * pin and a nested ControlAngularGaugeHand. _VCL_InitializeDefaults opens the native instance,
 * then builds the event dispatcher, the pin and the hand in that order, replacing earlier ones.
 * Change handlers are kept as a managed delegate in __m_VCL_OnChange and passed to the native
 * handle through its dispatcher, which is checked again when stored state is pushed to a handle.
 * Disposal releases the native callback, then the pin and the hand.
 */
namespace Ixvotix.InstrumentLab 
{

[global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.InstrumentLab.ExternalGaugeControlHandElement.bmp")]
[global::System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[global::System.ComponentModel.Description("Component element drawing external user controllable data angular gauge hand.")]
[global::System.ComponentModel.ToolboxItem(false)]
public class ExternalGaugeControlHandElement : BasicExternalGaugeHandElement
{
static ExternalGaugeControlHandElement()
{
	// Registers the native-to-managed name mapping, as ControlAngularGaugeHand does.
	global::Vcl.TGlobalMap.RegisterVclName( "TILExternalGaugeControlHandElement", "Ixvotix.InstrumentLab.ExternalGaugeControlHandElement" );
}

public static void ____ForceInit____()
{
}

public override void VCL_PopulateFromStorage()
{
	global::System.IntPtr AHandle = Get_Own_Handle();
	// Once a handle exists, the dispatcher is given the current combined delegate so handlers
	// added earlier can reach the native event.
	if( AHandle != global::System.IntPtr.Zero )
		__m_VCL_OnChange.Dispatch.CheckReff( AHandle, __m_VCL_OnChange.Value );
	base.VCL_PopulateFromStorage();
}

[global::System.ComponentModel.Description("Occurs when the position of the hand has been changed.")]
public event Ixvotix.BasicLab.RealRangedNotifyEvent Change
{
	add
	{
		// The combined delegate is stored first, so the dispatcher receives the full handler list
		// and not just the new handler.
		__m_VCL_OnChange.Value = ( Ixvotix.BasicLab.RealRangedNotifyEvent ) global::System.Delegate.Combine( __m_VCL_OnChange.Value, value );
		__m_VCL_OnChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnChange.Value );
	}
	
	remove
	{
		// Removing the last handler leaves Value null, and RemoveReff receives whatever list
		// remains.
		__m_VCL_OnChange.Value = ( Ixvotix.BasicLab.RealRangedNotifyEvent ) global::System.Delegate.Remove( __m_VCL_OnChange.Value, value );
		__m_VCL_OnChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnChange.Value );
	}
}

[global::System.ComponentModel.Browsable( true )]
[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
[global::System.ComponentModel.Category( "OpenWire" )]
[global::System.ComponentModel.Description("The real or ranged real state pin of the component.")]
public virtual OpenWire.Proxy.StatePin StatePin
{
	get
	{
		return __m_VCL_StatePin;
	}
	
	set
	{
		// The old pin is held in a local so it can be disposed after the replacement has been
		// built and registered.
		OpenWire.DisposableBase LPinToDispose = StatePin;
		
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_StatePin );
		// Builds the new pin from value, with this element as owner under the name "StatePin".
		__m_VCL_StatePin = new OpenWire.Proxy.StatePin( this, "StatePin", value );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_StatePin );
		
		LPinToDispose.Dispose();
	}
}


[global::System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
[global::System.ComponentModel.Description("Specifies the Gauge Hand properties.")]
[global::System.ComponentModel.Browsable( true )]
[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
public virtual ControlAngularGaugeHand Hand
{
	get
	{
		return __m_VCL_Hand;
	}
	
	set
	{
		global::System.IDisposable LPrevElement = __m_VCL_Hand;
		// Detaches the current hand from this element's children before replacing it.
		Remove_VCL_Child( __m_VCL_Hand );
		// Copies value's settings through ControlAngularGaugeHand's copy constructor. Because this
		// element is the container, the copies go to storage or to the native object according to
		// this element's storage mode.
		__m_VCL_Hand = new ControlAngularGaugeHand( this, "Hand", value );
		
		Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref LPrevElement );
		value.Dispose();
	}
}
public override void _VCL_RegisterPins()
{
	// Pairs with OWPinDeleted in _VCL_UnRegisterPins.
	OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_StatePin );
	base._VCL_RegisterPins();
}

public override void _VCL_UnRegisterPins()
{
	OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_StatePin );
	base._VCL_UnRegisterPins();
}
public override void VCL_DestroyIntStorage()
{
	// Drops the hand's pending values together with this element's own.
	__m_VCL_Hand.VCL_DestroyIntStorage();
	base.VCL_DestroyIntStorage();
}
public override void MakeVCLInstance( bool FromAddRange )
{
	// Skipped while m_InUpdate is nonzero, as during the root constructor's initialization.
	if( m_InUpdate == 0 )
	{
		this._VCL_InitializeDefaults( false );
		// After re-initializing, pending stored values are discarded unless the call came from an
		// add-range path.
		if( ! FromAddRange )
			this.VCL_DestroyIntStorage();
	}
}

private OpenWire.Proxy.StatePin __m_VCL_StatePin;
/// <summary>
/// Holds the managed handler list (Value) and the dispatcher that links it to the native OnChange
/// callback.
/// </summary>
private Vcl.VclEventStorage<Ixvotix.BasicLab.RealRangedNotifyEvent, LocalImports.ExternalGaugeControlHandElement.__t_VCL_OnChange> __m_VCL_OnChange;
private ControlAngularGaugeHand __m_VCL_Hand;


public ExternalGaugeControlHandElement() : base( null, null, true )
{
	this._VCL_InitializeDefaults( false );
}

public ExternalGaugeControlHandElement( global::System.ComponentModel.IComponent root ) : base( null, root, false )
{
	// m_InUpdate is raised during initialization, so OpenVcl's third argument reduces to
	// m_FromDesignMode. With m_FromDesignMode false it receives false, whereas the parameterless
	// constructor, with m_InUpdate 0, passes true.
	m_InUpdate ++;
	this._VCL_InitializeDefaults( root != null );
	m_InUpdate --;
}

public ExternalGaugeControlHandElement( bool FormInitSection ) : base( null, null, false )
{
	this._VCL_InitializeDefaults( FormInitSection);
}

public ExternalGaugeControlHandElement( global::System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
{
	// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument is not forced
	// down by this constructor.
	this.m_InLayerUpdate ++;
	this._VCL_InitializeDefaults( root != null);
	this.m_InLayerUpdate --;
}

/// <summary>
/// Performs no initialization of its own.
/// </summary>
protected ExternalGaugeControlHandElement( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
{
}

private static global::System.IntPtr _LoadVCLLibrary_()
{
	return Package.Get_Package();
}

protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened = false )
{
	// Obtains the package before the native instance is opened; the returned pointer is not used
	// here.
	_LoadVCLLibrary_();
	
	// Passing Opened as true skips opening, as this method does when calling its base after it has
	// already opened the instance.
	if( ! Opened ) 
		this.OpenVcl( "TILExternalGaugeControlHandElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
	
	base._VCL_InitializeDefaults( FormInitSection, true );
	
	// Each initialization creates a new dispatcher, owned by this element.
	__m_VCL_OnChange.Dispatch = new LocalImports.ExternalGaugeControlHandElement.__t_VCL_OnChange( this );
	Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_StatePin );
	__m_VCL_StatePin = new OpenWire.Proxy.StatePin( this, "StatePin" );
	OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_StatePin );
	// The previous hand is disposed only after its replacement has been created.
	global::System.IDisposable LPrevElement_Hand = __m_VCL_Hand;
	Remove_VCL_Child( __m_VCL_Hand );
	__m_VCL_Hand = new ControlAngularGaugeHand( this, "Hand" );
	Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref LPrevElement_Hand );
}

void VCL_Int_ReleaseDelegates()
{
	global::System.IntPtr LHandle = Get_Own_Handle();
	 
	// The null check makes a second release a no-op, for example when both VCL_ReleaseDelegates
	// and disposal run.
	if( __m_VCL_OnChange.Dispatch != null )
	{
		__m_VCL_OnChange.Dispatch.ClearReff( LHandle );
		__m_VCL_OnChange.Dispatch.Dispose();
		__m_VCL_OnChange.Dispatch = null;
	}
}

protected override void VCL_ReleaseDelegates()
{
	this.VCL_Int_ReleaseDelegates();
	
	base.VCL_ReleaseDelegates();
}

~ExternalGaugeControlHandElement()
{
	this.Dispose( false );
}

protected override void __INT_Disposed( bool disposing )
{
	// Delegates are released only on explicit disposal, but the pin and the hand are disposed on
	// both paths.
	if( disposing )
	{
		this.VCL_Int_ReleaseDelegates();
	}
	
	OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_StatePin );
	Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_StatePin );
	
	Vcl.VclProperty.DisposeElement<ControlAngularGaugeHand>( ref __m_VCL_Hand );
	
	base.__INT_Disposed( disposing );
}

}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Native entry points for the element's pin and hand, plus the bridge for its OnChange
	/// callback.
	/// </summary>
	class ExternalGaugeControlHandElement
	{
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeControlHandElement_o_GetProperty_o_StatePin", SetLastError = true )]
		public static extern System.IntPtr ILAngularGauge_o_TILExternalGaugeControlHandElement_o_GetProperty_o_StatePin( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeControlHandElement_o_SetProperty_o_StatePin", SetLastError = true )]
		public static extern void ILAngularGauge_o_TILExternalGaugeControlHandElement_o_SetProperty_o_StatePin( System.IntPtr _Instance, System.IntPtr _Value );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeControlHandElement_o_GetProperty_o_Hand", SetLastError = true )]
		public static extern System.IntPtr ILAngularGauge_o_TILExternalGaugeControlHandElement_o_GetProperty_o_Hand( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeControlHandElement_o_SetProperty_o_Hand", SetLastError = true )]
		public static extern void ILAngularGauge_o_TILExternalGaugeControlHandElement_o_SetProperty_o_Hand( System.IntPtr _Instance, System.IntPtr _Value );
		
		/// <summary>
		/// Adapts the shared real-ranged event handler to this element. Its two overrides supply
		/// the native calls that set and clear the OnChange callback for a given handle.
		/// </summary>
		internal class __t_VCL_OnChange : Ixvotix.BasicLab._TSLRealRangedNotifyEvent_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeControlHandElement_o_SetProperty_o_OnChange", SetLastError = true )]
			private static extern System.IntPtr ILAngularGauge_o_TILExternalGaugeControlHandElement_o_SetProperty_o_OnChange( System.IntPtr _Instance, Ixvotix.BasicLab._TSLRealRangedNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalGaugeControlHandElement_o_ClearProperty_o_OnChange", SetLastError = true )]
			private static extern void ILAngularGauge_o_TILExternalGaugeControlHandElement_o_ClearProperty_o_OnChange( System.IntPtr _Instance );
			
			public __t_VCL_OnChange( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLRealRangedNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ILAngularGauge_o_TILExternalGaugeControlHandElement_o_SetProperty_o_OnChange( aVCLHandle, aDelegate, aInstance );
			}
			
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ILAngularGauge_o_TILExternalGaugeControlHandElement_o_ClearProperty_o_OnChange( aVCLHandle );
			}
		}
		 
	}
}
