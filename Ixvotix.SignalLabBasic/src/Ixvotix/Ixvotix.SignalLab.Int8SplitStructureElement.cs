/*
 * Wraps a native split-structure element that delivers 8-bit integer values through one OpenWire
 * source pin and a ValueReceived event. All constructors run _VCL_InitMembers. It creates the
 * dispatcher that links the event to the native OnValueReceived callback, and a registered output
 * pin, copied from another element's pin when one is passed. Event handlers are merged into a
 * single delegate and handed to the native side with this element's handle. Disposal releases that
 * callback and then the pin, and VCL_PopulateFromStorage re-checks the callback after loading.
 */
namespace Ixvotix
{
namespace SignalLab
{
/// <summary>
/// The attribute keeps this type out of the designer toolbox.
/// </summary>
[System.ComponentModel.ToolboxItemAttribute(false)]
public class Int8SplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
{
// Fields;
	private Vcl.VclEventStorage<Ixvotix.BasicLab.Int8ValueNotify, Ixvotix.SignalLab.LocalImports.Int8SplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
	/// <summary>
	/// Owned pin. It is created and registered by every constructor, swapped by the OutputPin
	/// setter, and released on disposal.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

	/// <summary>
	/// The merged delegate is updated before the dispatcher is told, so AddReff and RemoveReff
	/// always get the full current handler list. After the last handler is removed, they get null.
	/// </summary>
	public	  event	Ixvotix.BasicLab.Int8ValueNotify ValueReceived
	{
		add
		{
			this.__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.Int8ValueNotify)System.Delegate.Combine( this.__m_VCL_OnValueReceived.Value, value );
			this.__m_VCL_OnValueReceived.Dispatch.AddReff( this.Get_Own_Handle(), this.__m_VCL_OnValueReceived.Value );
		}
		remove
		{
			this.__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.Int8ValueNotify)System.Delegate.Remove( this.__m_VCL_OnValueReceived.Value, value );
			this.__m_VCL_OnValueReceived.Dispatch.RemoveReff( this.Get_Own_Handle(), this.__m_VCL_OnValueReceived.Value );
		}
	}
// Properties;
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.CategoryAttribute( "OpenWire" )]
	[System.ComponentModel.BrowsableAttribute( true )]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get { return __m_VCL_OutputPin; }
		// Builds a fresh "OutputPin" pin from the assigned value and registers it. The previous
		// pin is read into oldValue before the field is released and overwritten, and only then is
		// it disposed.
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
	/// This element's pin is registered ahead of the base class pins. Unregistering deletes in the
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
	/// The container argument is unused here. With other, the pin is built from other.OutputPin;
	/// otherwise a plain pin is made. Both branches register it right away.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.SignalLab.Int8SplitStructureElement other)
	{
	// Created first, because the event accessors and VCL_PopulateFromStorage call the dispatcher
	// with no null check.
	this.__m_VCL_OnValueReceived.Dispatch						= new Ixvotix.SignalLab.LocalImports.Int8SplitStructureElement.__t_VCL_OnValueReceived( this );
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

	public Int8SplitStructureElement() : base()
	{
		this._VCL_InitMembers( null, null );
	}
	public Int8SplitStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		this._VCL_InitMembers( container, null );
	}
	public Int8SplitStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		this._VCL_InitMembers( container, null );
	}
	public Int8SplitStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.Int8SplitStructureElement other) : base( container, property_name, other )
	{
		this._VCL_InitMembers( container, other );
	}
	public Int8SplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		this._VCL_InitMembers( container, null );
	}
	public Int8SplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.Int8SplitStructureElement other ) : base( container, handle, other )
	{
		this._VCL_InitMembers( container, other );
	}
	public Int8SplitStructureElement( System.IntPtr handle ) : base( handle )
	{
		this._VCL_InitMembers( null, null );
	}
	/// <summary>
	/// Dispose(false) makes __INT_Disposed skip releasing native delegates. The pin is still
	/// released.
	/// </summary>
	~Int8SplitStructureElement()
	{
		this.Dispose(false);
	}
	/// <summary>
	/// Clears the native callback for this handle, disposes the dispatcher and sets it to null. A
	/// repeated call finds null and does nothing.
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
	/// Native delegates are released only on explicit disposal and come first. The pin is disposed
	/// in OpenWire and then released, and the base class runs last.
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
	/// Maps the native class name to this managed type name in the global name map.
	/// </summary>
	static Int8SplitStructureElement()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLInt8SplitStructureElement", "Ixvotix.SignalLab.Int8SplitStructureElement" );
	}
	/// <summary>
	/// Calling this empty static method forces the static constructor, and with it the name
	/// mapping, to run.
	/// </summary>
	public static new void ____ForceInit____()
	{
	// Do nothing
	}
	/// <summary>
	/// When the handle is nonzero, asks the dispatcher to check the native hookup against the
	/// current merged delegate before the base reload runs.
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
	/// Native entry points for this element. The nested dispatcher routes its register and clear
	/// steps to them.
	/// </summary>
	class Int8SplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt8SplitStructureElement_o_GetProperty_o_OutputPin", SetLastError=true )]
		public static extern System.IntPtr SLStructure_o_TSLInt8SplitStructureElement_o_GetProperty_o_OutputPin ( System.IntPtr  _Instance ) ; 

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt8SplitStructureElement_o_SetProperty_o_OutputPin", SetLastError=true )]
		public static extern void SLStructure_o_TSLInt8SplitStructureElement_o_SetProperty_o_OutputPin ( System.IntPtr  _Instance, System.IntPtr _Value ) ; 

		/// <summary>
		/// Dispatcher for OnValueReceived. It supplies the native set and clear calls behind
		/// RegisterDelegate and ClearDelegate.
		/// </summary>
		internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLInt8ValueNotify_EventHandler_
		{
			public __t_VCL_OnValueReceived(object aOwner) : base(aOwner)
			{
			}
			/// <summary>
			/// The native set call returns a pointer that is discarded here.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLInt8ValueNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance) { _ = SLStructure_o_TSLInt8SplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance ); }
			protected override void ClearDelegate(System.IntPtr aVCLHandle) { SLStructure_o_TSLInt8SplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle ); }
			[System.Runtime.InteropServices.DllImportAttribute  ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt8SplitStructureElement_o_SetProperty_o_OnValueReceived"		, SetLastError=true  )]
			private static extern System.IntPtr SLStructure_o_TSLInt8SplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, Ixvotix.BasicLab._TSLInt8ValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImportAttribute  ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt8SplitStructureElement_o_ClearProperty_o_OnValueReceived"				, SetLastError=true  )]
			private static extern void SLStructure_o_TSLInt8SplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );

		}
	}
}
