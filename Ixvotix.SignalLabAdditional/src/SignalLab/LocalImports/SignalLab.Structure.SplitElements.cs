/*
 * Wraps three native split structure elements, for Color, AlphaColor and DateTime values, as .NET
 * components whose calls go to entry points imported from VSSignalLabAdditionalPkgDXE8.bpl. Each
 * public class pairs with an internal LocalImports class of the same name, which declares the
 * native imports and a dispatch type that installs or clears a native ValueReceived callback. The
 * public class keeps the combined managed delegate and that dispatch object together in one
 * VclEventStorage field, and it owns one OpenWire source pin named OutputPin. Every constructor
 * runs _VCL_InitMembers, which creates the dispatch object and the pin that the event accessors,
 * storage population and pin registration all use. Disposal releases the native callback only when
 * disposing is true, then drops the pin and hands off to the base class.
 */
using Ixvotix;
using OpenWire;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Holds the native imports for the Color element; the public class of the same name reaches
	/// them through the LocalImports prefix.
	/// </summary>
	internal class ColorSplitStructureElement
	{
		/// <summary>
		/// Takes the native instance handle and returns a pointer for the OutputPin property; the
		/// setter below takes the same instance handle plus a pointer value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
		public extern static System.IntPtr SLStructure_o_TSLColorSplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
		public extern static void SLStructure_o_TSLColorSplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Bridges ValueReceived to native code: the base handler type calls RegisterDelegate to
		/// install a callback and ClearDelegate to remove it, and this class routes both calls to
		/// the Color element's own entry points.
		/// </summary>
		internal class __t_VCL_OnValueReceived : _TSLColorValueNotify_EventHandler_
		{
			public __t_VCL_OnValueReceived( Object aOwner ) : base( aOwner )
			{
			}
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				// Passes the handle, callback and instance pointer through unchanged; the pointer
				// returned by the native setter is discarded.
				SLStructure_o_TSLColorSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLStructure_o_TSLColorSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
			private static extern System.IntPtr SLStructure_o_TSLColorSplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr _Instance, _TSLColorValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
			private static extern void SLStructure_o_TSLColorSplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr _Instance );
		}// __t_VCL_OnValueReceived()
	}// internal class ColorSplitStructureElement
}// namespace LocalImports

namespace Ixvotix.SignalLab
{

/// <summary>
/// Hidden from the toolbox; instances come from the constructors below, several of which wrap an
/// existing native handle.
/// </summary>
[System.ComponentModel.Description("Color Split Structure Element")]
[System.ComponentModel.ToolboxItem(false)]
public class ColorSplitStructureElement : TypedSplitStructureElement
{
	/// <summary>
	/// Created in _VCL_InitMembers, replaced by the OutputPin setter and released in
	/// __INT_Disposed.
	/// </summary>
	private OpenWire.Proxy.SourcePin m_VCL_OutputPin;
	/// <summary>
	/// Value holds the combined managed delegate and Dispatch holds the object that mirrors it into
	/// the native callback slot; both accessors of ValueReceived update them together.
	/// </summary>
	private Vcl.VclEventStorage<ColorValueNotify, LocalImports.ColorSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

	static ColorSplitStructureElement()
	{
		// Runs once, before the first use of the type, and records the native class name against
		// this type's full .NET name in the global map.
		Vcl.TGlobalMap.RegisterVclName( "TSLColorSplitStructureElement", "Ixvotix.SignalLab.ColorSplitStructureElement" );
	}

	/// <summary>
	/// Has no body, but a call to it still triggers the static constructor above, which registers
	/// the name mapping.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// With a nonzero handle, the dispatch object checks the native registration against the
	/// current delegate before the base class populates the rest; with a zero handle only the base
	/// call runs.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr LHandle = Get_Own_Handle();
		if( LHandle != System.IntPtr.Zero )
			__m_VCL_OnValueReceived.Dispatch.CheckReff( LHandle, __m_VCL_OnValueReceived.Value );

		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Description("Occurs when a data is extracted.")]
	public event ColorValueNotify ValueReceived
	{
		// Combines the handler into the stored delegate first, then passes the combined delegate
		// and the current handle to AddReff, so AddReff always receives the whole subscriber list,
		// not only the new handler.
		add
		{
			unchecked{ __m_VCL_OnValueReceived.Value += value; }
			__m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
		}
		// Removing a handler that was never added leaves Value unchanged, and removing the last
		// handler sets it to null; either way RemoveReff receives the resulting value.
		remove
		{
			unchecked{ __m_VCL_OnValueReceived.Value -= value; }
			__m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
		}
	}
	[System.ComponentModel.Description("The Color output pin of the element.")]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		// The old pin is held in LOldPin, and its Dispose call comes only after the replacement,
		// built from the assigned value, has been created and registered; the field itself goes
		// through DisposeElement before the new pin is assigned.
		set { OpenWire.Proxy.SourcePin LOldPin = m_VCL_OutputPin; Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin ); m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin ); LOldPin.Dispose(); }
		get { return m_VCL_OutputPin; }
	}

	/// <summary>
	/// Registers this class's pin before the base class registers its own; _VCL_UnRegisterPins
	/// below keeps the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		// Unlike __INT_Disposed, this only reports the pin as deleted and leaves the field in
		// place, so the same pin object is still there for a later _VCL_RegisterPins.
		OpenWire.Proxy.Pin.OWPinDeleted( m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Called from every constructor after the base constructor has run; the dispatch object is
	/// created first because the event accessors and VCL_PopulateFromStorage call methods on it.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, ColorSplitStructureElement other )
	{
		__m_VCL_OnValueReceived.Dispatch = new LocalImports.ColorSplitStructureElement.__t_VCL_OnValueReceived( this );
		// With a copy source, the new pin gets the other element's OutputPin as its third
		// argument, the same form the setter uses; without one, a fresh pin is built from the
		// owner and name alone, and either branch registers the pin.
		if( other != null )
		{
			m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
			return;
		}//if( other != null
		m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
	}// _VCL_InitMembers()

	/// <summary>
	/// Each constructor forwards its arguments to the matching base constructor and then
	/// initializes members; only the overloads taking another element pass it on, so all others
	/// start with a fresh output pin.
	/// </summary>
	public ColorSplitStructureElement() : base()
	{
		_VCL_InitMembers( null,  null );
	}// ColorSplitStructureElement()

	public ColorSplitStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container,  null );
	}// ColorSplitStructureElement()

	public ColorSplitStructureElement( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container,  null );
	}// ColorSplitStructureElement()

	public ColorSplitStructureElement( Vcl.IVclContainer container, System.String property_name, ColorSplitStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}// ColorSplitStructureElement()

	public ColorSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container,  null );
	}// ColorSplitStructureElement()

	public ColorSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle, ColorSplitStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}// ColorSplitStructureElement()

	/// <summary>
	/// Wraps an existing native handle with no container, so both arguments to _VCL_InitMembers are
	/// null.
	/// </summary>
	public ColorSplitStructureElement( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null,  null );
	}// ColorSplitStructureElement()

	/// <summary>
	/// The null check makes repeat calls do nothing: the first call clears the native callback for
	/// the current handle, disposes the dispatch object and sets it to null.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		System.IntPtr LHandle = Get_Own_Handle();
		if( __m_VCL_OnValueReceived.Dispatch != null )
		{
			__m_VCL_OnValueReceived.Dispatch.ClearReff( LHandle );
			__m_VCL_OnValueReceived.Dispatch.Dispose();
			__m_VCL_OnValueReceived.Dispatch = null;
		}// if
	}// VCL_Int_ReleaseDelegates()

	/// <summary>
	/// Passes false, so __INT_Disposed skips VCL_Int_ReleaseDelegates and still disposes the pin.
	/// </summary>
	~ColorSplitStructureElement()
	{
		Dispose( false );
	}// ~ColorSplitStructureElement()

	/// <summary>
	/// The dispatch object is released only when disposing is true; the pin is reported disposed
	/// and then released on both paths, and the base class runs last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing ) {
			VCL_Int_ReleaseDelegates();
		}// if
		OpenWire.Proxy.Pin.OWPinDispose( m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin );
		base.__INT_Disposed( disposing );
	}// __INT_Disposed()
}// class ColorSplitStructureElement

}// namespace Ixvotix.SignalLab

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native imports for the AlphaColor element, laid out like the Color imports above but bound
	/// to the AlphaColor entry points.
	/// </summary>
	internal class AlphaColorSplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
		public extern static System.IntPtr SLStructure_o_TSLAlphaColorSplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
		public extern static void SLStructure_o_TSLAlphaColorSplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Derives from the AlphaColor notify handler base, so its callback type matches
		/// AlphaColorValueNotify rather than the Color delegate.
		/// </summary>
		internal class __t_VCL_OnValueReceived : _TSLAlphaColorValueNotify_EventHandler_
		{
			public __t_VCL_OnValueReceived( Object aOwner ) : base( aOwner )
			{
			}
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				// Forwards the handle, callback and instance pointer unchanged; the pointer
				// returned by the native setter is dropped.
				SLStructure_o_TSLAlphaColorSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLStructure_o_TSLAlphaColorSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
			private static extern System.IntPtr SLStructure_o_TSLAlphaColorSplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr _Instance, _TSLAlphaColorValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
			private static extern void SLStructure_o_TSLAlphaColorSplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr _Instance );
		}// __t_VCL_OnValueReceived()
	}// internal class AlphaColorSplitStructureElement
}// namespace LocalImports

namespace Ixvotix.SignalLab
{

/// <summary>
/// Alpha color variant of the element above; it differs only in the event delegate type, the native
/// class name and the entry points it binds, so the same ordering rules apply to every member.
/// </summary>
[System.ComponentModel.Description("Alpha Color Split Structure Element")]
[System.ComponentModel.ToolboxItem(false)]
public class AlphaColorSplitStructureElement : TypedSplitStructureElement
{
	private OpenWire.Proxy.SourcePin m_VCL_OutputPin;
	/// <summary>
	/// Typed with AlphaColorValueNotify, so only handlers of that delegate type can be attached to
	/// this element's event.
	/// </summary>
	private Vcl.VclEventStorage<AlphaColorValueNotify, LocalImports.AlphaColorSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

	static AlphaColorSplitStructureElement()
	{
		// Maps the AlphaColor native class name to this type; it runs before any member of the
		// type is first used.
		Vcl.TGlobalMap.RegisterVclName( "TSLAlphaColorSplitStructureElement", "Ixvotix.SignalLab.AlphaColorSplitStructureElement" );
	}

	public static void ____ForceInit____()
	{
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr LHandle = Get_Own_Handle();
		// The registration check runs only with a nonzero handle; the base call runs in both
		// cases.
		if( LHandle != System.IntPtr.Zero )
			__m_VCL_OnValueReceived.Dispatch.CheckReff( LHandle, __m_VCL_OnValueReceived.Value );

		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Description("Occurs when a data is extracted.")]
	public event AlphaColorValueNotify ValueReceived
	{
		add
		{
			unchecked{ __m_VCL_OnValueReceived.Value += value; }
			// AddReff receives the combined delegate after the new handler has been added, as in
			// the Color element.
			__m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
		}
		remove
		{
			unchecked{ __m_VCL_OnValueReceived.Value -= value; }
			// After the last handler is removed, Value is null and that null is what RemoveReff
			// receives.
			__m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
		}
	}
	[System.ComponentModel.Description("The Alpha Color output pin of the element.")]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		// The replacement pin is created and registered before the pin held in LOldPin is
		// disposed.
		set { OpenWire.Proxy.SourcePin LOldPin = m_VCL_OutputPin; Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin ); m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin ); LOldPin.Dispose(); }
		get { return m_VCL_OutputPin; }
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}

	private void _VCL_InitMembers( Vcl.IVclContainer container, AlphaColorSplitStructureElement other )
	{
		// Creating the dispatch object before the pin means the event accessors can be used as
		// soon as the constructor returns.
		__m_VCL_OnValueReceived.Dispatch = new LocalImports.AlphaColorSplitStructureElement.__t_VCL_OnValueReceived( this );
		if( other != null )
		{
			// Builds the new pin from the copy source's OutputPin, the same way the setter builds
			// one from an assigned value.
			m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
			return;
		}//if( other != null
		m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
	}// _VCL_InitMembers()

	public AlphaColorSplitStructureElement() : base()
	{
		_VCL_InitMembers( null,  null );
	}// AlphaColorSplitStructureElement()

	public AlphaColorSplitStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container,  null );
	}// AlphaColorSplitStructureElement()

	public AlphaColorSplitStructureElement( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container,  null );
	}// AlphaColorSplitStructureElement()

	public AlphaColorSplitStructureElement( Vcl.IVclContainer container, System.String property_name, AlphaColorSplitStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}// AlphaColorSplitStructureElement()

	public AlphaColorSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container,  null );
	}// AlphaColorSplitStructureElement()

	public AlphaColorSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle, AlphaColorSplitStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}// AlphaColorSplitStructureElement()

	public AlphaColorSplitStructureElement( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null,  null );
	}// AlphaColorSplitStructureElement()

	private void VCL_Int_ReleaseDelegates()
	{
		System.IntPtr LHandle = Get_Own_Handle();
		// After the first call sets Dispatch to null, later calls skip the release.
		if( __m_VCL_OnValueReceived.Dispatch != null )
		{
			__m_VCL_OnValueReceived.Dispatch.ClearReff( LHandle );
			__m_VCL_OnValueReceived.Dispatch.Dispose();
			__m_VCL_OnValueReceived.Dispatch = null;
		}// if
	}// VCL_Int_ReleaseDelegates()

	/// <summary>
	/// Passes false, so only the pin is released, not the dispatch object.
	/// </summary>
	~AlphaColorSplitStructureElement()
	{
		Dispose( false );
	}// ~AlphaColorSplitStructureElement()

	/// <summary>
	/// Same order as the Color element: dispatch object only when disposing, then the pin on both
	/// paths, then the base class.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing ) {
			VCL_Int_ReleaseDelegates();
		}// if
		OpenWire.Proxy.Pin.OWPinDispose( m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin );
		base.__INT_Disposed( disposing );
	}// __INT_Disposed()
}// class AlphaColorSplitStructureElement

}// namespace Ixvotix.SignalLab

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native imports for the DateTime element, laid out like the two import classes above but
	/// bound to the DateTime entry points.
	/// </summary>
	internal class DateTimeSplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
		public extern static System.IntPtr SLStructure_o_TSLDateTimeSplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
		public extern static void SLStructure_o_TSLDateTimeSplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Derives from the DateTime notify handler base, so the callback it installs carries
		/// DateTimeValueNotify handlers.
		/// </summary>
		internal class __t_VCL_OnValueReceived : _TSLDateTimeValueNotify_EventHandler_
		{
			public __t_VCL_OnValueReceived( Object aOwner ) : base( aOwner )
			{
			}
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				// Forwards all three arguments unchanged and discards the pointer returned by the
				// native setter.
				SLStructure_o_TSLDateTimeSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLStructure_o_TSLDateTimeSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
			private static extern System.IntPtr SLStructure_o_TSLDateTimeSplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr _Instance, _TSLDateTimeValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true )]
			private static extern void SLStructure_o_TSLDateTimeSplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr _Instance );
		}// __t_VCL_OnValueReceived()
	}// internal class DateTimeSplitStructureElement
}// namespace LocalImports

namespace Ixvotix.SignalLab
{

/// <summary>
/// Date/time variant of the element; member order and lifetime rules match the Color element above.
/// </summary>
[System.ComponentModel.Description("Date/Time Split Structure Element")]
[System.ComponentModel.ToolboxItem(false)]
public class DateTimeSplitStructureElement : TypedSplitStructureElement
{
	private OpenWire.Proxy.SourcePin m_VCL_OutputPin;
	/// <summary>
	/// Holds DateTimeValueNotify handlers together with the DateTime dispatch object.
	/// </summary>
	private Vcl.VclEventStorage<DateTimeValueNotify, LocalImports.DateTimeSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

	static DateTimeSplitStructureElement()
	{
		// Records the DateTime native class name against this type's full .NET name.
		Vcl.TGlobalMap.RegisterVclName( "TSLDateTimeSplitStructureElement", "Ixvotix.SignalLab.DateTimeSplitStructureElement" );
	}

	public static void ____ForceInit____()
	{
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr LHandle = Get_Own_Handle();
		// With a zero handle, the registration check is skipped and only the base class populates.
		if( LHandle != System.IntPtr.Zero )
			__m_VCL_OnValueReceived.Dispatch.CheckReff( LHandle, __m_VCL_OnValueReceived.Value );

		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Description("Occurs when a data is extracted.")]
	public event DateTimeValueNotify ValueReceived
	{
		add
		{
			unchecked{ __m_VCL_OnValueReceived.Value += value; }
			// AddReff receives the whole combined delegate, not only the handler just added.
			__m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
		}
		remove
		{
			unchecked{ __m_VCL_OnValueReceived.Value -= value; }
			// Removing an absent handler leaves Value unchanged, and RemoveReff still runs with
			// it.
			__m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
		}
	}
	[System.ComponentModel.Description("The Date/Time output pin of the element.")]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		// The old pin, held in LOldPin, is disposed only after its replacement is registered.
		set { OpenWire.Proxy.SourcePin LOldPin = m_VCL_OutputPin; Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin ); m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin ); LOldPin.Dispose(); }
		get { return m_VCL_OutputPin; }
	}

	public override void _VCL_RegisterPins()
	{
		// This class's pin is registered before the base class's pins.
		OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}

	private void _VCL_InitMembers( Vcl.IVclContainer container, DateTimeSplitStructureElement other )
	{
		// The dispatch object is created first because the event accessors and
		// VCL_PopulateFromStorage call methods on it.
		__m_VCL_OnValueReceived.Dispatch = new LocalImports.DateTimeSplitStructureElement.__t_VCL_OnValueReceived( this );
		if( other != null )
		{
			m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
			return;
		}//if( other != null
		// Without a copy source, a fresh pin is built from the owner and name and then registered.
		m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
	}// _VCL_InitMembers()

	public DateTimeSplitStructureElement() : base()
	{
		_VCL_InitMembers( null,  null );
	}// DateTimeSplitStructureElement()

	public DateTimeSplitStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container,  null );
	}// DateTimeSplitStructureElement()

	public DateTimeSplitStructureElement( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container,  null );
	}// DateTimeSplitStructureElement()

	public DateTimeSplitStructureElement( Vcl.IVclContainer container, System.String property_name, DateTimeSplitStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}// DateTimeSplitStructureElement()

	public DateTimeSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container,  null );
	}// DateTimeSplitStructureElement()

	public DateTimeSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle, DateTimeSplitStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}// DateTimeSplitStructureElement()

	public DateTimeSplitStructureElement( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null,  null );
	}// DateTimeSplitStructureElement()

	private void VCL_Int_ReleaseDelegates()
	{
		// The handle is read before the null check and is used only if a dispatch object still
		// exists.
		System.IntPtr LHandle = Get_Own_Handle();
		if( __m_VCL_OnValueReceived.Dispatch != null )
		{
			__m_VCL_OnValueReceived.Dispatch.ClearReff( LHandle );
			__m_VCL_OnValueReceived.Dispatch.Dispose();
			__m_VCL_OnValueReceived.Dispatch = null;
		}// if
	}// VCL_Int_ReleaseDelegates()

	/// <summary>
	/// The finalizer path releases only the pin, because __INT_Disposed skips the dispatch object
	/// when disposing is false.
	/// </summary>
	~DateTimeSplitStructureElement()
	{
		Dispose( false );
	}// ~DateTimeSplitStructureElement()

	/// <summary>
	/// Releases the dispatch object only when disposing is true, then reports the pin disposed and
	/// releases it, and calls the base class last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing ) {
			VCL_Int_ReleaseDelegates();
		}// if
		OpenWire.Proxy.Pin.OWPinDispose( m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin );
		base.__INT_Disposed( disposing );
	}// __INT_Disposed()
}// class DateTimeSplitStructureElement

}// namespace Ixvotix.SignalLab
