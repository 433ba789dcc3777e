/*
 * Wraps a native split-structure element that delivers integer values through one OpenWire source
 * pin and a ValueReceived event. Each constructor calls _VCL_InitMembers, which makes the event
 * dispatcher and registers an output pin, built from another element's pin when one is supplied.
 * Handlers added to the event are merged into one delegate, and the dispatcher passes it, keyed by
 * this element's handle, to the imported native set and clear calls. On disposal the callback is
 * released before the pin, and after a reload from storage the callback is checked again against
 * the current handle.
 */
namespace Ixvotix
{
namespace SignalLab
{
/// <summary>
/// The attribute keeps this type out of the designer toolbox.
/// </summary>
[System.ComponentModel.ToolboxItemAttribute(false)]
public class IntegerSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
{
// Fields;
	private Vcl.VclEventStorage<Ixvotix.BasicLab.IntegerValueNotify, Ixvotix.SignalLab.LocalImports.IntegerSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
	/// <summary>
	/// Owned pin. It is made and registered in _VCL_InitMembers, replaced by the OutputPin setter,
	/// and released in __INT_Disposed.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

	/// <summary>
	/// Both accessors update the merged delegate before calling the dispatcher, so it receives the
	/// complete handler list. Once the last handler is removed, RemoveReff gets null.
	/// </summary>
	public	  event	Ixvotix.BasicLab.IntegerValueNotify ValueReceived
	{
		add
		{
			this.__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.IntegerValueNotify)System.Delegate.Combine( this.__m_VCL_OnValueReceived.Value, value );
			this.__m_VCL_OnValueReceived.Dispatch.AddReff( this.Get_Own_Handle(), this.__m_VCL_OnValueReceived.Value );
		}
		remove
		{
			this.__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.IntegerValueNotify)System.Delegate.Remove( this.__m_VCL_OnValueReceived.Value, value );
			this.__m_VCL_OnValueReceived.Dispatch.RemoveReff( this.Get_Own_Handle(), this.__m_VCL_OnValueReceived.Value );
		}
	}
// Properties;
	[System.ComponentModel.BrowsableAttribute( true )]
	[System.ComponentModel.CategoryAttribute( "OpenWire" )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get { return __m_VCL_OutputPin; }
		// Keeps the old pin in oldValue, releases and overwrites the field with a new "OutputPin"
		// pin built from the assigned value, registers it, and only then disposes the old pin.
		set
		{
			OpenWire.Proxy.SourcePin oldValue = this.OutputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref this.__m_VCL_OutputPin );
			this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
			((OpenWire.DisposableBase)oldValue).Dispose();
		}
	}

	/// <summary>
	/// This element's pin is registered before the base class pins. Unregistering deletes in the
	/// same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( this.__m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}
	/// <summary>
	/// container is not used here. If other is non-null, the pin is created from other.OutputPin.
	/// If it is null, a plain pin is created. Both branches register the new pin immediately.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.SignalLab.IntegerSplitStructureElement other)
	{
	// Must come first, because the event accessors and VCL_PopulateFromStorage use the dispatcher
	// without a null check.
	this.__m_VCL_OnValueReceived.Dispatch						= new Ixvotix.SignalLab.LocalImports.IntegerSplitStructureElement.__t_VCL_OnValueReceived( this );
		if( other != null)
		{
			this.__m_VCL_OutputPin 				= new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
		}
		else
		{
			this.__m_VCL_OutputPin 				= new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
		}
	}

	public IntegerSplitStructureElement() : base()
	{
		this._VCL_InitMembers( null, null );
	}
	public IntegerSplitStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		this._VCL_InitMembers( container, null );
	}
	public IntegerSplitStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		this._VCL_InitMembers( container, null );
	}
	public IntegerSplitStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.IntegerSplitStructureElement other) : base( container, property_name, other )
	{
		this._VCL_InitMembers( container, other );
	}
	public IntegerSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		this._VCL_InitMembers( container, null );
	}
	public IntegerSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.IntegerSplitStructureElement other ) : base( container, handle, other )
	{
		this._VCL_InitMembers( container, other );
	}
	public IntegerSplitStructureElement( System.IntPtr handle ) : base( handle )
	{
		this._VCL_InitMembers( null, null );
	}
	/// <summary>
	/// Calls Dispose(false), so native delegate release is skipped and only the pin and base
	/// cleanup run.
	/// </summary>
	~IntegerSplitStructureElement()
	{
		this.Dispose(false);
	}
	/// <summary>
	/// Clears the native callback for this handle, then disposes the dispatcher and sets it to
	/// null. The null check makes a second call a no-op.
	/// </summary>
	void VCL_Int_ReleaseDelegates()
	{
		System.IntPtr MyHandle = this.Get_Own_Handle();
		if( this.__m_VCL_OnValueReceived.Dispatch != null )
		{
			this.__m_VCL_OnValueReceived.Dispatch.ClearReff( MyHandle );
			this.__m_VCL_OnValueReceived.Dispatch.Dispose();
			this.__m_VCL_OnValueReceived.Dispatch = null;
		}
	}
	/// <summary>
	/// Native delegates are released only when disposing is true, and come first. The pin is
	/// disposed in OpenWire and released next, and the base class runs last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
		{
			this.VCL_Int_ReleaseDelegates();
		}
		OpenWire.Proxy.Pin.OWPinDispose( this.__m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref this.__m_VCL_OutputPin );
		base.__INT_Disposed( disposing );
	}
	/// <summary>
	/// Registers the native class name against this managed type name in the global name map.
	/// </summary>
	static IntegerSplitStructureElement()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLIntegerSplitStructureElement", "Ixvotix.SignalLab.IntegerSplitStructureElement" );
	}
	/// <summary>
	/// An empty static method. Calling it forces the static constructor to run, so the name mapping
	/// exists before any instance does.
	/// </summary>
	public static new void ____ForceInit____()
	{
	// Do nothing
	}
	/// <summary>
	/// Re-checks the native callback against the merged delegate only when the handle is nonzero. A
	/// zero handle goes straight to the base reload.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr tempHandle = this.Get_Own_Handle();
		if( tempHandle != System.IntPtr.Zero )
		{
			this.__m_VCL_OnValueReceived.Dispatch.CheckReff( tempHandle, this.__m_VCL_OnValueReceived.Value );
		}
	base.VCL_PopulateFromStorage();
	}

}
}
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native entry points for this element. The nested dispatcher forwards its register and clear
	/// steps to them.
	/// </summary>
	class IntegerSplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLIntegerSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError=true )]
		public static extern System.IntPtr SLStructure_o_TSLIntegerSplitStructureElement_o_GetProperty_o_OutputPin ( System.IntPtr  _Instance ) ; 

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLIntegerSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError=true )]
		public static extern void SLStructure_o_TSLIntegerSplitStructureElement_o_SetProperty_o_OutputPin ( System.IntPtr  _Instance, System.IntPtr _Value ) ; 

		/// <summary>
		/// Dispatcher for OnValueReceived. It provides the native calls used by RegisterDelegate
		/// and ClearDelegate.
		/// </summary>
		internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLIntegerValueNotify_EventHandler_
		{
			public __t_VCL_OnValueReceived(object aOwner) : base(aOwner)
			{
			}
			/// <summary>
			/// The pointer returned by the native set call is discarded.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLIntegerValueNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance) { _ = SLStructure_o_TSLIntegerSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance ); }
			protected override void ClearDelegate(System.IntPtr aVCLHandle) { SLStructure_o_TSLIntegerSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle ); }
			[System.Runtime.InteropServices.DllImportAttribute  ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLIntegerSplitStructureElement_o_SetProperty_o_OnValueReceived"		, SetLastError=true  )]
			private static extern System.IntPtr SLStructure_o_TSLIntegerSplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, Ixvotix.BasicLab._TSLIntegerValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImportAttribute  ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLIntegerSplitStructureElement_o_ClearProperty_o_OnValueReceived"				, SetLastError=true  )]
			private static extern void SLStructure_o_TSLIntegerSplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );

		}
	}
}
