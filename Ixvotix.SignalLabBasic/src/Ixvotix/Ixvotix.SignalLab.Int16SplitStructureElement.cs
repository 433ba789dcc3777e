/*
 * Wraps a native split-structure element that delivers 16-bit integer values to managed code
 * through one OpenWire source pin and a ValueReceived event. Every constructor runs
 * _VCL_InitMembers, which creates the event dispatcher and a registered output pin, built from
 * another element's pin when one is given. Handlers added to the event are merged into one managed
 * delegate, which the dispatcher hands to the native side through the imported set and clear entry
 * points. Disposal clears that native hookup before it releases the pin, and reloading from
 * storage re-checks the hookup against the current native handle.
 */
namespace Ixvotix
{
namespace SignalLab
{
/// <summary>
/// The attribute keeps this type out of the designer toolbox.
/// </summary>
[System.ComponentModel.ToolboxItemAttribute(false)]
public class Int16SplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
{
// Fields;
	private Vcl.VclEventStorage<Ixvotix.BasicLab.Int16ValueNotify, Ixvotix.SignalLab.LocalImports.Int16SplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
	/// <summary>
	/// The pin this element owns. Every constructor creates and registers it in _VCL_InitMembers,
	/// the OutputPin setter replaces it, and __INT_Disposed releases it.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

	/// <summary>
	/// Each add or remove first rebuilds the merged delegate and then passes that result, not the
	/// single handler, to the dispatcher with this element's handle. The dispatcher therefore
	/// always sees the whole current list. Removing the last handler leaves a null delegate, and
	/// that null is what RemoveReff receives.
	/// </summary>
	public	  event	Ixvotix.BasicLab.Int16ValueNotify ValueReceived
	{
		add
		{
			this.__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.Int16ValueNotify)System.Delegate.Combine( this.__m_VCL_OnValueReceived.Value, value );
			this.__m_VCL_OnValueReceived.Dispatch.AddReff( this.Get_Own_Handle(), this.__m_VCL_OnValueReceived.Value );
		}
		remove
		{
			this.__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.Int16ValueNotify)System.Delegate.Remove( this.__m_VCL_OnValueReceived.Value, value );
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
		// The assigned pin is not stored as it is. A new pin named "OutputPin" is built from it,
		// so the element keeps a pin it owns. The old object is captured first because the field
		// is released and overwritten before the old pin is disposed.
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
	/// This element's pin is registered before the base class registers its pins.
	/// _VCL_UnRegisterPins deletes in the same order.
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
	/// container is not read here. If other is given, the new pin is built from other.OutputPin. If
	/// not, a plain pin is made. Both branches register the pin at once.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.SignalLab.Int16SplitStructureElement other)
	{
	// The dispatcher must exist before any handler is added, because the event accessors and
	// VCL_PopulateFromStorage call it with no null check.
	this.__m_VCL_OnValueReceived.Dispatch						= new Ixvotix.SignalLab.LocalImports.Int16SplitStructureElement.__t_VCL_OnValueReceived( this );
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

	public Int16SplitStructureElement() : base()
	{
		this._VCL_InitMembers( null, null );
	}
	public Int16SplitStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		this._VCL_InitMembers( container, null );
	}
	public Int16SplitStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		this._VCL_InitMembers( container, null );
	}
	public Int16SplitStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.Int16SplitStructureElement other) : base( container, property_name, other )
	{
		this._VCL_InitMembers( container, other );
	}
	public Int16SplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		this._VCL_InitMembers( container, null );
	}
	public Int16SplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.Int16SplitStructureElement other ) : base( container, handle, other )
	{
		this._VCL_InitMembers( container, other );
	}
	public Int16SplitStructureElement( System.IntPtr handle ) : base( handle )
	{
		this._VCL_InitMembers( null, null );
	}
	/// <summary>
	/// Passes false, so __INT_Disposed skips VCL_Int_ReleaseDelegates and only releases the pin and
	/// runs the base.
	/// </summary>
	~Int16SplitStructureElement()
	{
		this.Dispose(false);
	}
	/// <summary>
	/// Clears the native callback for this handle, then disposes and nulls the dispatcher. The null
	/// check turns a second call into a no-op.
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
	/// The order is: native delegates first, and only on explicit disposal; then the pin is
	/// disposed in OpenWire and its field released; the base class runs last.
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
	/// Records that the native class name maps to this managed type name in the global name map.
	/// </summary>
	static Int16SplitStructureElement()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLInt16SplitStructureElement", "Ixvotix.SignalLab.Int16SplitStructureElement" );
	}
	/// <summary>
	/// A call to this empty static method makes the static constructor run, so the name mapping is
	/// registered before any instance is created.
	/// </summary>
	public static new void ____ForceInit____()
	{
	// Do nothing
	}
	/// <summary>
	/// After loading from storage, and only when the handle is nonzero, re-checks the native hookup
	/// against the current merged delegate. With a zero handle, only the base runs.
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
	/// Native entry points for this element type. The nested dispatcher maps its register and clear
	/// steps onto them.
	/// </summary>
	class Int16SplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt16SplitStructureElement_o_GetProperty_o_OutputPin", SetLastError=true )]
		public static extern System.IntPtr SLStructure_o_TSLInt16SplitStructureElement_o_GetProperty_o_OutputPin ( System.IntPtr  _Instance ) ; 

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt16SplitStructureElement_o_SetProperty_o_OutputPin", SetLastError=true )]
		public static extern void SLStructure_o_TSLInt16SplitStructureElement_o_SetProperty_o_OutputPin ( System.IntPtr  _Instance, System.IntPtr _Value ) ; 

		/// <summary>
		/// Event dispatcher for OnValueReceived. It supplies the native set and clear calls behind
		/// RegisterDelegate and ClearDelegate.
		/// </summary>
		internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLInt16ValueNotify_EventHandler_
		{
			public __t_VCL_OnValueReceived(object aOwner) : base(aOwner)
			{
			}
			/// <summary>
			/// The pointer returned by the native set call is discarded.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLInt16ValueNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance) { _ = SLStructure_o_TSLInt16SplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance ); }
			protected override void ClearDelegate(System.IntPtr aVCLHandle) { SLStructure_o_TSLInt16SplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle ); }
			[System.Runtime.InteropServices.DllImportAttribute  ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt16SplitStructureElement_o_SetProperty_o_OnValueReceived"		, SetLastError=true  )]
			private static extern System.IntPtr SLStructure_o_TSLInt16SplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, Ixvotix.BasicLab._TSLInt16ValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImportAttribute  ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt16SplitStructureElement_o_ClearProperty_o_OnValueReceived"				, SetLastError=true  )]
			private static extern void SLStructure_o_TSLInt16SplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );

		}
	}
}
