/*
 * Wraps a native multi-state LED component for .NET: the LocalImports classes declare P/Invoke
 * entry points that read and write properties of a native instance given its handle, and the
 * InstrumentLab classes mirror those instances as components. ExternalMultiLed owns the shared
 * sub-objects (input pin list, LED state collection, element collection), and MultiLed,
 * MultiLedLayer and ExternalMultiLedElement derive from it. Each derived class opens its own
 * native class by name in its _VCL_InitializeDefaults and then chains into ExternalMultiLed's
 * initializer, which rebuilds the shared sub-objects. Property setters copy the given value into a
 * fresh sub-object bound to the owner and then dispose the caller's object. Disposal runs from the
 * most derived class down, each level releasing its own sub-objects before calling base.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{

/// <summary>
/// Every entry point takes the native instance handle first. Name goes in as a UTF-16 string
/// (LPWStr) but comes back as a raw IntPtr rather than a marshalled string. Color is a uint, and
/// Value is a bool, which default marshalling treats as a 4-byte Win32 BOOL. SetLastError lets
/// Marshal.GetLastWin32Error be read after a call.
/// </summary>
internal class LedState
	{
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
		public static extern System.IntPtr ILMultiLed_o_TILLedState_o_GetProperty_o_Name( System.IntPtr _Instance );
		
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
		public static extern void ILMultiLed_o_TILLedState_o_SetProperty_o_Name( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string _Value );
		
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
		public static extern uint ILMultiLed_o_TILLedState_o_GetProperty_o_Color( System.IntPtr _Instance );
		
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
		public static extern void ILMultiLed_o_TILLedState_o_SetProperty_o_Color( System.IntPtr _Instance, uint _Value );
		
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
		public static extern bool ILMultiLed_o_TILLedState_o_GetProperty_o_Value( System.IntPtr _Instance );
		
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
		public static extern void ILMultiLed_o_TILLedState_o_SetProperty_o_Value( System.IntPtr _Instance, bool _Value );
	}
}

namespace Ixvotix.InstrumentLab
{

#region LedStates
/// <summary>
/// Typed front for VclCollectionProperty&lt;LedState&gt;: each member forwards to the base and only
/// narrows parameter and return types to LedState. The design-time collection editor is named by a
/// type-name string, so it is resolved only when the designer loads it.
/// </summary>
[System.ComponentModel.Editor( "LedStatesCollectionEditor, Ixvotix.InstrumentLabDigital.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
public class LedStates : Vcl.VclCollectionProperty< LedState >
{
	/// <summary>
	/// Records in TGlobalMap the pairing between the native class name and this managed type's full
	/// name; it runs once, before the type is first used.
	/// </summary>
	static LedStates()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILLedStates", "Ixvotix.InstrumentLab.LedStates");
	}

	/// <summary>
	/// Empty on purpose: calling any static member forces the static constructor to run first, so
	/// this is a way to make sure the registration above has happened. It hides the base member of
	/// the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Factory overrides that make the base collection build LedState items: blank, wrapping an
	/// existing native collection item pointer, or copying another item within a container under a
	/// property name or handle.
	/// </summary>
	protected override LedState CreateInstance()
	{
		return new LedState();
	}

	protected override LedState CreateInstance( System.IntPtr CollectionItem )
	{
		return new LedState( CollectionItem );
	}

	protected override LedState CreateInstance( Vcl.IVclContainer container, string property_name, LedState other )
	{
		return new LedState( container, property_name, other );
	}

	protected override LedState CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, LedState other )
	{
		return new LedState( container, handle, other );
	}

	/// <summary>
	/// Hides the base indexer so that reads and writes go through GetItem and SetItem but are typed
	/// as LedState.
	/// </summary>
	public new LedState this[int index]
	{
		get { return GetItem(index); }
		set { SetItem(index, value); }
	}

	/// <summary>
	/// Internal, so only this assembly can add items through this path; it returns the new item
	/// typed.
	/// </summary>
	internal new LedState IntAdd()
	{
		return base.IntAdd();
	}

	public void Insert(int index, LedState value)
	{
		base.Insert(index, value);
	}

	/// <summary>
	/// Adds count new items through the base.
	/// </summary>
	public override void Add( int count )
	{
		base.Add(count);
	}
	
	/// <summary>
	/// Returns the newly added item, typed as LedState.
	/// </summary>
	public new LedState Add()
	{
		return base.Add();
	}

	public void Add(LedState value)
	{
		base.Add(value);
	}

	public void AddRange(LedState[] value)
	{
		base.AddRange(value);
	}

	public void Remove(LedState value)
	{
		base.Remove(value);
	}

	public void Remove(int index)
	{
		base.Remove(index);
	}

	/// <summary>
	/// Searches base.List directly instead of going through a base helper.
	/// </summary>
	public int IndexOf(LedState value)
	{
		return base.List.IndexOf(value);
	}

	/// <summary>
	/// The constructors differ only in what they pass on: an owning container, the property name
	/// the collection lives under, a native handle, and an optional collection to copy from.
	/// </summary>
	public LedStates() {}
	public LedStates( Vcl.IVclContainer container ) : base( container ){}
	public LedStates( Vcl.IVclContainer container, string property_name ) : base( container, property_name ){}
	public LedStates( Vcl.IVclContainer container, string property_name, LedStates other ) : base( container, property_name, other ){}
	public LedStates( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ){}
	public LedStates( Vcl.IVclContainer container, System.IntPtr handle, LedStates other ) : base( container, handle, other ){}
	public LedStates( System.IntPtr handle ) : base( handle ){}
}
#endregion LedStates

}
namespace Ixvotix.InstrumentLab
{
#region ExternalMultiLed
/// <summary>
/// ToolboxItem(false) keeps this base class off the toolbox; only derived classes are meant to be
/// placed.
/// </summary>
[System.ComponentModel.Description( "Abstract base class for external LED components." )]
[System.ComponentModel.ToolboxItem( false )]
public class ExternalMultiLed : BasicInactiveColorLed
{
	/// <summary>
	/// Registered with OpenWire whenever it is created or re-created and in _VCL_RegisterPins, and
	/// deleted in _VCL_UnRegisterPins.
	/// </summary>
	private OpenWire.Proxy.PinList __m_VCL_InputPins;
	/// <summary>
	/// Built in _VCL_InitializeDefaults under the property name "States"; the setter replaces it by
	/// copying.
	/// </summary>
	private LedStates __m_VCL_States;
	private Ixvotix.BasicLab.ComponentElements __m_VCL_Elements;
	/// <summary>
	/// Records the pairing of the native class name with this managed type in TGlobalMap.
	/// </summary>
	static ExternalMultiLed()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILExternalMultiLed", "Ixvotix.InstrumentLab.ExternalMultiLed");
	}

	public static new void ____ForceInit____()
	{
	}

	[System.ComponentModel.Description( "Pins providing boolean data for the led states." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	public virtual OpenWire.Proxy.PinList InputPins
	{
		get
		{
			return __m_VCL_InputPins;
		}
		// Disposes the current pin list first, then builds a new PinList bound to this component
		// under "InputPins" from value, registers it, and disposes value. The caller's object is
		// therefore not kept and must not be used afterwards, and value must not be null because
		// Dispose is called on it.
		set
		{
			OpenWire.Proxy.PinList OldValue = InputPins;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins);
			__m_VCL_InputPins = new OpenWire.Proxy.PinList(this, "InputPins", value);
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			value.Dispose();
		}
	}

	[System.ComponentModel.Description( "Collection of LED states." )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
	public new virtual LedStates States
	{
		get
		{
			return __m_VCL_States;
		}
		// Unlike the InputPins setter, the old collection is only detached before the new one is
		// built and is disposed afterwards. The new one is built from value, and value is then
		// disposed, so it must be non-null and is not kept.
		set
		{
			System.IDisposable OldValue = __m_VCL_States;
			Remove_VCL_Child(__m_VCL_States);
			__m_VCL_States = new LedStates(this, "States", value);
			Vcl.VclProperty.DisposeElement( ref OldValue );
			value.Dispose();
		}
	}
	
	[System.ComponentModel.Description( "Allows adding component elements." )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
	public new virtual Ixvotix.BasicLab.ComponentElements Elements
	{
		get
		{
			return __m_VCL_Elements;
		}
		// Same replace-then-dispose order as States: detach the old elements, copy value into a
		// new collection under "Elements", dispose the old one, then dispose value.
		set
		{
			System.IDisposable OldValue = __m_VCL_Elements;
			Remove_VCL_Child(__m_VCL_Elements);
			__m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements(this, "Elements", value);
			Vcl.VclProperty.DisposeElement( ref OldValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// Registers this level's pins before the base registers its own; unregistering below mirrors
	/// this order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Cascades native storage teardown to the state and element collections before the base does
	/// its own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_States.VCL_DestroyIntStorage();
		((Ixvotix.BasicLab.ComponentElements)__m_VCL_Elements).VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}	

	
	/// <summary>
	/// Passes from_default true to the base and initializes as if outside a form's init section.
	/// </summary>
	public ExternalMultiLed() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}
	
	/// <summary>
	/// Raises m_InUpdate during initialization, so a derived initializer called from here would
	/// pass m_FromDesignMode alone as OpenVcl's third argument. FormInitSection is true exactly
	/// when root is non-null.
	/// </summary>
	public ExternalMultiLed(System.ComponentModel.IComponent root) : base(null, root, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	/// <summary>
	/// Same as the root constructor, except that the container is passed to the base and its
	/// non-nullness drives FormInitSection.
	/// </summary>
	public ExternalMultiLed(System.ComponentModel.IContainer container) : base(container, null, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	
	public ExternalMultiLed(bool FormInitSection) : base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate around initialization, and passes root != null
	/// as FormInitSection.
	/// </summary>
	public ExternalMultiLed(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	/// <summary>
	/// Does no initialization at all. Every derived constructor chains here and then runs its own
	/// _VCL_InitializeDefaults, which reaches this class's initializer through
	/// base._VCL_InitializeDefaults.
	/// </summary>
	protected ExternalMultiLed( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
	{
	}

	/// <summary>
	/// Runs the base initializer with Opened set to true, then rebuilds the state and element
	/// collections, each by saving, detaching, recreating and disposing the old one. It ends by
	/// disposing and recreating the pin list and registering it, so calling this again (as
	/// MakeVCLInstance does) swaps out every sub-object.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		System.IDisposable oldStates = __m_VCL_States;
		Remove_VCL_Child(__m_VCL_States);
		__m_VCL_States = new LedStates(this, "States");
		Vcl.VclProperty.DisposeElement( ref oldStates );
		System.IDisposable oldElements = __m_VCL_Elements;
		Remove_VCL_Child(__m_VCL_Elements);
		__m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements(this, "Elements");
		Vcl.VclProperty.DisposeElement( ref oldElements );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins);
		__m_VCL_InputPins = new OpenWire.Proxy.PinList(this, "InputPins");
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
	}

	/// <summary>
	/// The finalizer runs disposal with disposing set to false.
	/// </summary>
	~ExternalMultiLed()
	{
		Dispose(false);
	}

	/// <summary>
	/// Releases the pins from OpenWire first, then disposes the states, the elements and the pin
	/// list, and only then lets the base clean up.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPins );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_States );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Elements );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
		base.__INT_Disposed( disposing );
	}

	
}
#endregion ExternalMultiLed
}

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// Pins, states and elements cross the native boundary as handles (IntPtr) in both directions.
/// </summary>
internal class ExternalMultiLed
{
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern System.IntPtr ILMultiLed_o_TILExternalMultiLed_o_GetProperty_o_InputPins( System.IntPtr _Instance );
	
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern void ILMultiLed_o_TILExternalMultiLed_o_SetProperty_o_InputPins( System.IntPtr _Instance, System.IntPtr _Value );
	
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern System.IntPtr ILMultiLed_o_TILExternalMultiLed_o_GetProperty_o_States( System.IntPtr _Instance );
	
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern void ILMultiLed_o_TILExternalMultiLed_o_SetProperty_o_States( System.IntPtr _Instance, System.IntPtr _Value );
	
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern System.IntPtr ILMultiLed_o_TILExternalMultiLed_o_GetProperty_o_Elements( System.IntPtr _Instance );
	
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern void ILMultiLed_o_TILExternalMultiLed_o_SetProperty_o_Elements( System.IntPtr _Instance, System.IntPtr _Value );
}
}
namespace Ixvotix.InstrumentLab
{
#region MultiLed
/// <summary>
/// The standalone toolbox control: it adds a Background sub-object on top of ExternalMultiLed and
/// opens the native class "TILMultiLed".
/// </summary>
[System.ComponentModel.Description( "LED control with multiple states." )]
[System.ComponentModel.ToolboxItem( true )]
[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[System.Drawing.ToolboxBitmap( typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.MultiLed.bmp" )]
[System.ComponentModel.Designer( "Ixvotix.Design.InstrumentLabDigital.LocalControlDesigner, Ixvotix.InstrumentLabDigital.Design" )]
public class MultiLed : ExternalMultiLed
{
	/// <summary>
	/// Built in _VCL_InitializeDefaults under "Background" and replaced by copying in the setter.
	/// </summary>
	private Ixvotix.BasicLab.ControlBackground __m_VCL_Background;
	static MultiLed()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILMultiLed", "Ixvotix.InstrumentLab.MultiLed");
	}

	public static new void ____ForceInit____()
	{
	}

	[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.Description( "Specifies the background settings of the LED." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]	
	public virtual Ixvotix.BasicLab.ControlBackground Background
	{
		get
		{
			return __m_VCL_Background;
		}
		// Detaches the old background and builds a new one from value under "Background". It then
		// disposes the old one and finally value, which therefore must be non-null and is not
		// kept.
		set
		{
			System.IDisposable OldValue = __m_VCL_Background;
			Remove_VCL_Child(__m_VCL_Background);
			__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground(this, "Background", value);
			Vcl.VclProperty.DisposeElement( ref OldValue );
			value.Dispose();
		}
	}
	
	/// <summary>
	/// Tears down the background's native storage before the inherited collections and pins.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		((Ixvotix.BasicLab.ControlBackground)__m_VCL_Background).VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}	
	
	/// <summary>
	/// Does nothing while m_InUpdate is nonzero. For example, within the root constructor
	/// m_InUpdate is 1, so a call there is skipped. Otherwise it reinitializes with Opened set to
	/// false, which reopens the native instance, and then destroys the managed-side storage unless
	/// the call came from AddRange.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if ( m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
	}
	
	/// <summary>
	/// from_default is true only here; this constructor initializes with FormInitSection set to
	/// false.
	/// </summary>
	public MultiLed() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}
	
	/// <summary>
	/// Same m_InUpdate bracketing as in ExternalMultiLed, so the OpenVcl call below gets
	/// m_FromDesignMode as its third argument.
	/// </summary>
	public MultiLed(System.ComponentModel.IComponent root) : base(null, root, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public MultiLed(System.ComponentModel.IContainer container) : base(container, null, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	
	public MultiLed(bool FormInitSection) : base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	/// <summary>
	/// Brackets initialization with m_InLayerUpdate and uses root != null as FormInitSection.
	/// </summary>
	public MultiLed(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	/// <summary>
	/// Chains through the empty protected base constructor; initialization is left to the caller.
	/// </summary>
	protected MultiLed( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
	{
	}

	/// <summary>
	/// Its result is discarded by _VCL_InitializeDefaults.
	/// </summary>
	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.InstrumentLabDigital.Package.Get_Package();
	}

	/// <summary>
	/// Order matters: the package is fetched, "TILMultiLed" is opened when Opened is false, and
	/// then the base chain rebuilds the states, elements and pins before the background is
	/// recreated. OpenVcl's last argument is false here, while the layer and element classes pass
	/// true. The third argument is true in design mode or when m_InUpdate is 0, as in the
	/// parameterless constructor.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if ( !Opened)
			OpenVcl( "TILMultiLed", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		base._VCL_InitializeDefaults( FormInitSection, true );
		if ( Get_VCL_Handle() != System.IntPtr.Zero)
		{
			bool oldInInit = fInInit;
			fInInit = oldInInit;
		}
		// The background is replaced in the same detach, recreate, dispose order as the inherited
		// collections.
		System.IDisposable oldBackground = __m_VCL_Background;
		Remove_VCL_Child(__m_VCL_Background);
		__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground(this, "Background");
		Vcl.VclProperty.DisposeElement( ref oldBackground );
	}

	/// <summary>
	/// The finalizer runs disposal with disposing set to false.
	/// </summary>
	~MultiLed()
	{
		Dispose(false);
	}

	/// <summary>
	/// Disposes the background before the base releases the pins and collections.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Background );
		base.__INT_Disposed( disposing );
	}

}
#endregion MultiLed
}

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// The background crosses the native boundary as a handle in both directions.
/// </summary>
internal class MultiLed
{
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern System.IntPtr ILMultiLed_o_TILMultiLed_o_GetProperty_o_Background( System.IntPtr _Instance );
	
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern void ILMultiLed_o_TILMultiLed_o_SetProperty_o_Background( System.IntPtr _Instance, System.IntPtr _Value );
}
}
namespace Ixvotix.InstrumentLab
{
#region MultiLedLayer
/// <summary>
/// A variant with no sub-objects of its own and no IContainer constructor; it opens
/// "TILMultiLedLayer" with OpenVcl's last argument set to true.
/// </summary>
[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[System.ComponentModel.Description("Layer drawing LED control with multiple states.")]
[System.ComponentModel.ToolboxItem( false )]
[System.Drawing.ToolboxBitmap( typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.MultiLedLayer.bmp" )]
public class MultiLedLayer : ExternalMultiLed
{
	static MultiLedLayer()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILMultiLedLayer", "Ixvotix.InstrumentLab.MultiLedLayer");
	}

	public static new void ____ForceInit____()
	{
	}

	
	/// <summary>
	/// Same guard as MultiLed.MakeVCLInstance: it runs only when m_InUpdate is 0 and keeps storage
	/// when called from AddRange.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if ( m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
	}
	
	public MultiLedLayer() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}
	
	/// <summary>
	/// m_InUpdate is 1 during initialization, so OpenVcl's third argument reduces to
	/// m_FromDesignMode.
	/// </summary>
	public MultiLedLayer(System.ComponentModel.IComponent root) : base(null, root, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	
	public MultiLedLayer(bool FormInitSection) : base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	/// <summary>
	/// Brackets with m_InLayerUpdate and uses root != null as FormInitSection.
	/// </summary>
	public MultiLedLayer(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	protected MultiLedLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
	{
	}

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.InstrumentLabDigital.Package.Get_Package();
	}

	/// <summary>
	/// Opens the native layer class and then lets ExternalMultiLed rebuild the states, elements and
	/// pins; there is nothing further to rebuild at this level.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if ( !Opened)
			OpenVcl( "TILMultiLedLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
		base._VCL_InitializeDefaults( FormInitSection, true );
		if ( Get_VCL_Handle() != System.IntPtr.Zero)
		{
			bool oldInInit = fInInit;
			fInInit = oldInInit;
		}
	}
}
#endregion MultiLedLayer

#region ExternalMultiLedElement
/// <summary>
/// An element variant that adds Position and Size sub-objects and opens
/// "TILExternalMultiLedElement" with OpenVcl's last argument set to true.
/// </summary>
[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[System.ComponentModel.Description("Component element drawing external data LED control with multiple states.")]
[System.ComponentModel.ToolboxItem( false )]
[System.Drawing.ToolboxBitmap( typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.ExternalMultiLedElement.bmp" )]
public class ExternalMultiLedElement : ExternalMultiLed
{
	/// <summary>
	/// Built under "Position" in _VCL_InitializeDefaults; torn down and disposed before the
	/// inherited sub-objects.
	/// </summary>
	private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
	private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
	static ExternalMultiLedElement()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILExternalMultiLedElement", "Ixvotix.InstrumentLab.ExternalMultiLedElement");
	}

	public static new void ____ForceInit____()
	{
	}

	[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description( "Specifies the X,Y position of the element." )]

	public virtual Ixvotix.SignalLab.ElementOffsets Position
	{
		get
		{
			return __m_VCL_Position;
		}
		// Detaches the old offsets and copies value into a new object under "Position". It then
		// disposes the old one and finally value, which must be non-null.
		set
		{
			System.IDisposable OldValue = __m_VCL_Position;
			Remove_VCL_Child(__m_VCL_Position);
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets(this, "Position", value);
			Vcl.VclProperty.DisposeElement( ref OldValue );
			value.Dispose();
		}
	}
	
	[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.Description( "Specifies the size of the element." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]

	public virtual Ixvotix.BasicLab.Element2DSize Size
	{
		get
		{
			return __m_VCL_Size;
		}
		// Same replace order as Position, under the property name "Size".
		set
		{
			System.IDisposable OldValue = __m_VCL_Size;
			Remove_VCL_Child(__m_VCL_Size);
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize(this, "Size", value);
			Vcl.VclProperty.DisposeElement( ref OldValue );
			value.Dispose();
		}
	}
	
	/// <summary>
	/// Cascades storage teardown to the position and then the size before the inherited
	/// collections.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		((Ixvotix.SignalLab.ElementOffsets)__m_VCL_Position).VCL_DestroyIntStorage();
		((Ixvotix.BasicLab.Element2DSize)__m_VCL_Size).VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}	
	
	/// <summary>
	/// Reinitializes only outside an update (m_InUpdate is 0) and skips destroying storage when
	/// called from AddRange.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if ( m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
	}
	
	public ExternalMultiLedElement() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}
	
	/// <summary>
	/// Raises m_InUpdate so that OpenVcl's third argument reduces to m_FromDesignMode during
	/// construction.
	/// </summary>
	public ExternalMultiLedElement(System.ComponentModel.IComponent root) : base(null, root, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	
	public ExternalMultiLedElement(bool FormInitSection) : base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	/// <summary>
	/// Brackets with m_InLayerUpdate and uses root != null as FormInitSection.
	/// </summary>
	public ExternalMultiLedElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	protected ExternalMultiLedElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
	{
	}

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.InstrumentLabDigital.Package.Get_Package();
	}

	/// <summary>
	/// After the native instance is opened and the base chain has rebuilt the shared sub-objects,
	/// the position and size are recreated in that order, each by detach, recreate and dispose.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if ( !Opened)
			OpenVcl( "TILExternalMultiLedElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
		base._VCL_InitializeDefaults( FormInitSection, true );
		if ( Get_VCL_Handle() != System.IntPtr.Zero)
		{
			bool oldInInit = fInInit;
			fInInit = oldInInit;
		}
		System.IDisposable oldPosition = __m_VCL_Position;
		Remove_VCL_Child(__m_VCL_Position);
		__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets(this, "Position");
		Vcl.VclProperty.DisposeElement( ref oldPosition );
		System.IDisposable oldSize = __m_VCL_Size;
		Remove_VCL_Child(__m_VCL_Size);
		__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize(this, "Size");
		Vcl.VclProperty.DisposeElement( ref oldSize );
	}

	~ExternalMultiLedElement()
	{
		Dispose(false);
	}

	/// <summary>
	/// Releases the position and size before the base handles the pins and collections.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );
		base.__INT_Disposed( disposing );
	}

}
#endregion ExternalMultiLedElement
}

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// Position and size cross the native boundary as handles in both directions.
/// </summary>
internal class ExternalMultiLedElement
{
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern System.IntPtr ILMultiLed_o_TILExternalMultiLedElement_o_GetProperty_o_Position( System.IntPtr _Instance );
	
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern void ILMultiLed_o_TILExternalMultiLedElement_o_SetProperty_o_Position( System.IntPtr _Instance, System.IntPtr _Value );
	
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern System.IntPtr ILMultiLed_o_TILExternalMultiLedElement_o_GetProperty_o_Size( System.IntPtr _Instance );
	
	[System.Runtime.InteropServices.DllImport( "VSInstrumentLabDigitalPkg260.bpl" ,SetLastError=true)]
	public static extern void ILMultiLed_o_TILExternalMultiLedElement_o_SetProperty_o_Size( System.IntPtr _Instance, System.IntPtr _Value );
}
}
