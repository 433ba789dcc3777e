/*
 * Wraps six native structure-member elements as managed components, one each for signed 64-bit,
 * byte, UInt16, UInt32, UInt64 and Single values. Each one owns a single OpenWire sink pin and
 * forwards values to a native library. SetValue passes the object's native handle and the value to
 * an imported entry point declared under the LocalImports namespace. Every constructor runs the
 * base constructor first and then _VCL_InitMembers, so the pin is created and registered before
 * any caller can reach it. Pin registration, unregistration and disposal each act on the local pin
 * before deferring to the base class. Each static constructor records in TGlobalMap which native
 * class name maps to which managed type.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;
using OpenWire;
using OpenWire.Proxy;


namespace Ixvotix.SignalLab
{
[System.ComponentModel.ToolboxItem(false)]
/// <summary>
///  Converts a value to Int64 and sets it as a member of a typed structure.
/// </summary>
/// <remarks>
///  Converts a value to Int64 and sets it as a member of a typed structure. Used by Custom Structure element.
/// </remarks>

public partial class Int64MakeStructureElement : TypedMakeStructureElement
{
	/// <table>
	/// <tr>
	/// <th>Values Type</th>
	/// <th>Direction</th>
	/// <th>Built-In</th>
	/// </tr>
	/// <tr>
	/// <td>Custom Structure</td>
	/// <td>In</td>
	/// <td>True</td>
	/// </tr>
	/// </table>

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		// Returns the pin created during construction or the one built by the most recent
		// assignment.
		get
		{
			return __m_VCL_InputPin;
		}
		// Assignment does not store the given pin itself: it builds a fresh SinkPin owned by this
		// element from the value, registers it, and then disposes the pin it replaced.
		set
		{
			// The old pin is read through the property before the field is touched, so a reference
			// to it survives the DisposeElement call that follows.
			OpenWire.Proxy.SinkPin prev = InputPin;

			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

			// The assigned pin is passed as the third argument, so the new pin starts from its
			// settings; the "InputPin" name string matches the one used in both _VCL_InitMembers
			// branches.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			// The pin is registered straight after creation, as in _VCL_InitMembers, so a replaced
			// pin is registered the same way as one made at construction.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			prev.Dispose();
		}
	}

	/// <summary>
	///  [INTERNAL]
	/// </summary>
	/// <param name="AValue"> AValue </param>

	public void SetValue( Int64 AValue )
	{
		// No conversion happens on the managed side: the Int64 and the handle from Get_Own_Handle
		// go directly to the native entry point, so -5 arrives as -5 in a 64-bit signed integer.
		Ixvotix.SignalLab.LocalImports.Int64MakeStructureElement.SLStructure_o_TSLInt64MakeStructureElement_o_Method_o_SetValue_o_Int64( Get_Own_Handle(), AValue );
	}


	/// <summary>
	/// Registers this class's own pin first, then lets the base class register the pins it owns.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Mirrors _VCL_RegisterPins: the pin is reported as deleted to OpenWire before the base class
	/// unregisters its own pins.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// The one pin this element owns; it is created in _VCL_InitMembers, replaced by the InputPin
	/// setter and released in __INT_Disposed.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	/// <summary>
	/// Every constructor calls this after the base constructor has finished, so the base part of
	/// the object is already set up when the pin is built.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, Int64MakeStructureElement other )
	{
		// A non-null other is the copy case: the new pin is built from other.InputPin so its
		// settings carry over, but this element still gets its own pin object rather than sharing
		// the other element's.
		if( other != null )
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		else 
		{
			// With no source element, the pin is built from just its owner and name.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

	}

	/// <summary>
	/// Passes two nulls, so the fresh-pin branch of _VCL_InitMembers runs.
	/// </summary>
	public Int64MakeStructureElement() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public Int64MakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public Int64MakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Copy constructor: the base copies its own part from other, then _VCL_InitMembers builds this
	/// element's pin from other.InputPin.
	/// </summary>
	public Int64MakeStructureElement( Vcl.IVclContainer container, string property_name, Int64MakeStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	
	/// <summary>
	/// Wraps an existing native object given by handle; the pin is still created here rather than
	/// read from the native side.
	/// </summary>
	public Int64MakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public Int64MakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Int64MakeStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	public Int64MakeStructureElement( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Finalizer path of the dispose pattern: false signals that this call comes from finalization
	/// rather than from an explicit Dispose.
	/// </summary>
	~Int64MakeStructureElement()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Releases the pin first, through OpenWire's pin disposal and then DisposeElement on the
	/// field, and only then lets the base class release its own resources.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

		base.__INT_Disposed( disposing );

	}

	/// <summary>
	/// Runs once, before the first instance is created or any static member is used, and maps the
	/// native class name to this managed type.
	/// </summary>
	static Int64MakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLInt64MakeStructureElement", "Ixvotix.SignalLab.Int64MakeStructureElement" );
	}

	/// <summary>
	/// The body is empty, but calling it triggers the static constructor, so the name mapping can
	/// be registered ahead of first use.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

}

}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// P/Invoke declarations into the package library for the Int64 element; each entry point takes
	/// the native instance pointer as its first argument.
	/// </summary>
	internal class Int64MakeStructureElement
	{
/// <summary>
/// Returns the native pin as a raw pointer; SetLastError = true makes the runtime save the OS error
/// code after the call for Marshal.GetLastWin32Error.
/// </summary>
[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLInt64MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLInt64MakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLInt64MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void SLStructure_o_TSLInt64MakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// The value is marshalled by value as a 64-bit signed integer, matching the parameter of
		/// the managed SetValue.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLInt64MakeStructureElement_o_Method_o_SetValue_o_Int64", SetLastError = true)]
		public static extern void SLStructure_o_TSLInt64MakeStructureElement_o_Method_o_SetValue_o_Int64( IntPtr _Instance, Int64 AValue );

	}
}


namespace Ixvotix.SignalLab
{

[System.ComponentModel.ToolboxItem(false)]
/// <summary>
///  Converts a value to UInt8 and sets it as a member of a typed structure.
/// </summary>
/// <remarks>
///  Converts a value to UInt8 and sets it as a member of a typed structure. Used by Custom Structure element.
/// </remarks>

public partial class UInt8MakeStructureElement : TypedMakeStructureElement
{
	/// <table>
	/// <tr>
	/// <th>Values Type</th>
	/// <th>Direction</th>
	/// <th>Built-In</th>
	/// </tr>
	/// <tr>
	/// <td>Custom Structure</td>
	/// <td>In</td>
	/// <td>True</td>
	/// </tr>
	/// </table>

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		// Returns the pin held in the field: the one built at construction, or the one built by
		// the latest assignment.
		get
		{
			return __m_VCL_InputPin;
		}
		// Builds a new owned pin from the assigned value instead of keeping the caller's pin, so
		// the caller's object never becomes this element's pin.
		set
		{
			// Captured before DisposeElement runs on the field, so the old pin can still be
			// reached at the end of the setter.
			OpenWire.Proxy.SinkPin prev = InputPin;

			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			// Disposing the captured old pin comes last, after its replacement has been created
			// and registered.
			prev.Dispose();
		}
	}

	/// <summary>
	///  [INTERNAL]
	/// </summary>
	/// <param name="AValue"> AValue </param>

	public void SetValue( byte AValue )
	{
		// The byte parameter limits values to 0 through 255, so callers holding wider integers
		// must narrow them first; in an unchecked context (byte)300 becomes 44, because 300 - 256
		// = 44.
		Ixvotix.SignalLab.LocalImports.UInt8MakeStructureElement.SLStructure_o_TSLUInt8MakeStructureElement_o_Method_o_SetValue_o_UInt8( Get_Own_Handle(), AValue );
	}


	/// <summary>
	/// The local pin goes to OpenWire before the base registration, the same order as in the other
	/// element classes.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Reports the pin as deleted before the base class unregisters, the reverse of the
	/// registration path.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Pin owned by this element for its whole lifetime, from _VCL_InitMembers until
	/// __INT_Disposed.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	/// <summary>
	/// Shared by all seven constructors; the only case distinction is whether a source element was
	/// passed.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, UInt8MakeStructureElement other )
	{
		// Copy case: the new pin takes its settings from the source element's pin but is a
		// separate object registered for this element.
		if( other != null )
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		else 
		{
			// Default case: a bare pin with only an owner and a name.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

	}

	/// <summary>
	/// Default constructor; a pin exists and is registered as soon as it returns.
	/// </summary>
	public UInt8MakeStructureElement() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public UInt8MakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public UInt8MakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Copies the base state and then the pin from other; with a null other it behaves like the
	/// two-argument form.
	/// </summary>
	public UInt8MakeStructureElement( Vcl.IVclContainer container, string property_name, UInt8MakeStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	
	/// <summary>
	/// Attaches to a native object through the handle; the managed pin is still new.
	/// </summary>
	public UInt8MakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public UInt8MakeStructureElement( Vcl.IVclContainer container, IntPtr handle, UInt8MakeStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	/// <summary>
	/// Handle-only form with no container; it still takes the fresh-pin branch.
	/// </summary>
	public UInt8MakeStructureElement( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Safety net for elements that were never disposed explicitly; it passes false to Dispose.
	/// </summary>
	~UInt8MakeStructureElement()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Order matters: the pin is disposed through OpenWire and cleared with DisposeElement before
	/// the base class tears down, so the pin is gone before the rest of the element is released.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

		base.__INT_Disposed( disposing );

	}

	/// <summary>
	/// Registers the native-to-managed class name pair once per type initialization.
	/// </summary>
	static UInt8MakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLUInt8MakeStructureElement", "Ixvotix.SignalLab.UInt8MakeStructureElement" );
	}

	/// <summary>
	/// Calling this does nothing except trigger the static constructor above.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

}

}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Declarations for the byte element's entry points in the package library.
	/// </summary>
	internal class UInt8MakeStructureElement
	{
[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt8MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLUInt8MakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );

		/// <summary>
		/// Takes the native instance and a raw pin pointer; SetLastError = true keeps the OS error
		/// code available after the call.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt8MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void SLStructure_o_TSLUInt8MakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Passes a single unsigned byte by value, matching SetValue.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt8MakeStructureElement_o_Method_o_SetValue_o_UInt8", SetLastError = true)]
		public static extern void SLStructure_o_TSLUInt8MakeStructureElement_o_Method_o_SetValue_o_UInt8( IntPtr _Instance, byte AValue );

	}
}


namespace Ixvotix.SignalLab
{

[System.ComponentModel.ToolboxItem(false)]
/// <summary>
///  Converts a value to UInt16 and sets it as a member of a typed structure.
/// </summary>
/// <remarks>
///  Converts a value to UInt16 and sets it as a member of a typed structure. Used by Custom Structure element.
/// </remarks>

public partial class UInt16MakeStructureElement : TypedMakeStructureElement
{
	/// <table>
	/// <tr>
	/// <th>Values Type</th>
	/// <th>Direction</th>
	/// <th>Built-In</th>
	/// </tr>
	/// <tr>
	/// <td>Custom Structure</td>
	/// <td>In</td>
	/// <td>True</td>
	/// </tr>
	/// </table>

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		// Returns the current pin; each assignment replaces it with a new object.
		get
		{
			return __m_VCL_InputPin;
		}
		// Wraps the assigned pin in a new owned SinkPin and registers that, rather than storing
		// the value directly.
		set
		{
			OpenWire.Proxy.SinkPin prev = InputPin;

			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			// The pin that was replaced is disposed only after the new one is in place.
			prev.Dispose();
		}
	}

	/// <summary>
	///  [INTERNAL]
	/// </summary>
	/// <param name="AValue"> AValue </param>

	public void SetValue( UInt16 AValue )
	{
		// UInt16 covers 0 through 65535; in an unchecked context (ushort)70000 wraps to 4464,
		// because 70000 - 65536 = 4464, so narrowing is up to the caller.
		Ixvotix.SignalLab.LocalImports.UInt16MakeStructureElement.SLStructure_o_TSLUInt16MakeStructureElement_o_Method_o_SetValue_o_UInt16( Get_Own_Handle(), AValue );
	}


	/// <summary>
	/// Registers the own pin, then the base class pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Deletes the own pin from OpenWire, then lets the base class unregister its pins.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// The single sink pin owned by this element.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	/// <summary>
	/// Builds and registers the pin; it runs after the base constructor in every constructor
	/// overload.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, UInt16MakeStructureElement other )
	{
		if( other != null )
		{
			// Takes the settings from the source element's pin while creating a distinct pin for
			// this element.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		else 
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

	}

	/// <summary>
	/// Default constructor with no container or source element.
	/// </summary>
	public UInt16MakeStructureElement() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public UInt16MakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public UInt16MakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Copy constructor: the base copies first, then the pin is rebuilt from other.InputPin.
	/// </summary>
	public UInt16MakeStructureElement( Vcl.IVclContainer container, string property_name, UInt16MakeStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	
	public UInt16MakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Handle-based copy: wraps the native object and copies the pin settings from other.
	/// </summary>
	public UInt16MakeStructureElement( Vcl.IVclContainer container, IntPtr handle, UInt16MakeStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	public UInt16MakeStructureElement( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Called only by the garbage collector; passes false to Dispose.
	/// </summary>
	~UInt16MakeStructureElement()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Disposes and clears the pin before base cleanup runs.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

		base.__INT_Disposed( disposing );

	}

	/// <summary>
	/// Maps the native class name to this managed type before the type is first used.
	/// </summary>
	static UInt16MakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLUInt16MakeStructureElement", "Ixvotix.SignalLab.UInt16MakeStructureElement" );
	}

	/// <summary>
	/// Empty; calling it only forces the static constructor to run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

}

}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native entry points for the UInt16 element.
	/// </summary>
	internal class UInt16MakeStructureElement
	{
[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt16MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLUInt16MakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt16MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void SLStructure_o_TSLUInt16MakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Marshals a 16-bit unsigned value by value, the same width as the managed parameter.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt16MakeStructureElement_o_Method_o_SetValue_o_UInt16", SetLastError = true)]
		public static extern void SLStructure_o_TSLUInt16MakeStructureElement_o_Method_o_SetValue_o_UInt16( IntPtr _Instance, UInt16 AValue );

	}
}


namespace Ixvotix.SignalLab
{

[System.ComponentModel.ToolboxItem(false)]
/// <summary>
///  Converts a value to Unsigned and sets it as a member of a typed structure.
/// </summary>
/// <remarks>
///  Converts a value to Unsigned and sets it as a member of a typed structure. Used by Custom Structure element.
/// </remarks>

public partial class UnsignedMakeStructureElement : TypedMakeStructureElement
{
	/// <table>
	/// <tr>
	/// <th>Values Type</th>
	/// <th>Direction</th>
	/// <th>Built-In</th>
	/// </tr>
	/// <tr>
	/// <td>Custom Structure</td>
	/// <td>In</td>
	/// <td>True</td>
	/// </tr>
	/// </table>

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		// Returns the pin currently owned by this element.
		get
		{
			return __m_VCL_InputPin;
		}
		// Replacing the pin creates a new owned SinkPin from the assigned value and registers it.
		set
		{
			OpenWire.Proxy.SinkPin prev = InputPin;

			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			// The replaced pin is disposed after its successor has been registered.
			prev.Dispose();
		}
	}

	/// <summary>
	///  [INTERNAL]
	/// </summary>
	/// <param name="AValue"> AValue </param>

	public void SetValue( UInt32 AValue )
	{
		// Takes a UInt32, 0 through 4294967295; an int of -1 cast unchecked becomes 4294967295,
		// and that bit pattern is what the native side receives.
		Ixvotix.SignalLab.LocalImports.UnsignedMakeStructureElement.SLStructure_o_TSLUnsignedMakeStructureElement_o_Method_o_SetValue_o_Cardinal( Get_Own_Handle(), AValue );
	}


	/// <summary>
	/// Own pin first, then the base class pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Unregisters in the same order as registration: own pin first, then the base class.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// The sink pin owned by this element; it is replaced by the setter and released on disposal.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	private void _VCL_InitMembers( Vcl.IVclContainer container, UnsignedMakeStructureElement other )
	{
		// A source element is present: its pin's settings seed the new pin.
		if( other != null )
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		else 
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

	}

	/// <summary>
	/// Default constructor; the pin is registered once it returns.
	/// </summary>
	public UnsignedMakeStructureElement() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public UnsignedMakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public UnsignedMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Copies the base state, then builds the pin from other.InputPin.
	/// </summary>
	public UnsignedMakeStructureElement( Vcl.IVclContainer container, string property_name, UnsignedMakeStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	
	public UnsignedMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Handle and source element together: wraps the native object and copies the pin settings.
	/// </summary>
	public UnsignedMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, UnsignedMakeStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	public UnsignedMakeStructureElement( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Finalizer; passes false to Dispose.
	/// </summary>
	~UnsignedMakeStructureElement()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// The pin is released before the base class so that it goes first, while the base part of the
	/// element is still intact.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

		base.__INT_Disposed( disposing );

	}

	/// <summary>
	/// Records the native-to-managed name pair once.
	/// </summary>
	static UnsignedMakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLUnsignedMakeStructureElement", "Ixvotix.SignalLab.UnsignedMakeStructureElement" );
	}

	/// <summary>
	/// No body; calling it is enough to run the static constructor.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

}

}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Entry points for the UInt32 element in the package library.
	/// </summary>
	internal class UnsignedMakeStructureElement
	{
[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUnsignedMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLUnsignedMakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUnsignedMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void SLStructure_o_TSLUnsignedMakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Declared with UInt32, so the managed SetValue and the native call agree on a 32-bit
		/// unsigned value.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUnsignedMakeStructureElement_o_Method_o_SetValue_o_Cardinal", SetLastError = true)]
		public static extern void SLStructure_o_TSLUnsignedMakeStructureElement_o_Method_o_SetValue_o_Cardinal( IntPtr _Instance, UInt32 AValue );

	}
}


namespace Ixvotix.SignalLab
{

[System.ComponentModel.ToolboxItem(false)]
/// <summary>
///  Converts a value to UInt64 and sets it as a member of a typed structure.
/// </summary>
/// <remarks>
///  Converts a value to UInt64 and sets it as a member of a typed structure. Used by Custom Structure element.
/// </remarks>

public partial class UInt64MakeStructureElement : TypedMakeStructureElement
{
	/// <table>
	/// <tr>
	/// <th>Values Type</th>
	/// <th>Direction</th>
	/// <th>Built-In</th>
	/// </tr>
	/// <tr>
	/// <td>Custom Structure</td>
	/// <td>In</td>
	/// <td>True</td>
	/// </tr>
	/// </table>

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		// Returns the current pin.
		get
		{
			return __m_VCL_InputPin;
		}
		// Builds a new owned pin from the assigned value, registers it, and disposes the old one
		// at the end.
		set
		{
			OpenWire.Proxy.SinkPin prev = InputPin;

			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			prev.Dispose();
		}
	}

	/// <summary>
	///  [INTERNAL]
	/// </summary>
	/// <param name="AValue"> AValue </param>

	public void SetValue( UInt64 AValue )
	{
		// UInt64 spans 0 through 18446744073709551615, so any ulong passes through unchanged along
		// with the native handle.
		Ixvotix.SignalLab.LocalImports.UInt64MakeStructureElement.SLStructure_o_TSLUInt64MakeStructureElement_o_Method_o_SetValue_o_UInt64( Get_Own_Handle(), AValue );
	}


	/// <summary>
	/// Local pin first, then the base class pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Local pin deleted first, then the base class unregistration.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Owned sink pin; one per element.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	private void _VCL_InitMembers( Vcl.IVclContainer container, UInt64MakeStructureElement other )
	{
		// Copy branch: the pin's settings come from the source element's pin, and the new pin is
		// separately registered.
		if( other != null )
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		else 
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

	}

	/// <summary>
	/// Default constructor; the fresh-pin branch runs.
	/// </summary>
	public UInt64MakeStructureElement() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public UInt64MakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public UInt64MakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Copy constructor with a property name; the base copies first, then the pin.
	/// </summary>
	public UInt64MakeStructureElement( Vcl.IVclContainer container, string property_name, UInt64MakeStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	
	public UInt64MakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Handle-based copy constructor; the pin is copied from other.
	/// </summary>
	public UInt64MakeStructureElement( Vcl.IVclContainer container, IntPtr handle, UInt64MakeStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	public UInt64MakeStructureElement( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Finalizer; passes false to Dispose.
	/// </summary>
	~UInt64MakeStructureElement()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Pin released through OpenWire and DisposeElement, then base cleanup.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

		base.__INT_Disposed( disposing );

	}

	/// <summary>
	/// Maps the native class name to this managed type once.
	/// </summary>
	static UInt64MakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLUInt64MakeStructureElement", "Ixvotix.SignalLab.UInt64MakeStructureElement" );
	}

	/// <summary>
	/// An empty body whose call triggers the static constructor.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

}

}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native entry points for the UInt64 element.
	/// </summary>
	internal class UInt64MakeStructureElement
	{
[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt64MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLUInt64MakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt64MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void SLStructure_o_TSLUInt64MakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Marshals a 64-bit unsigned value by value.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt64MakeStructureElement_o_Method_o_SetValue_o_UInt64", SetLastError = true)]
		public static extern void SLStructure_o_TSLUInt64MakeStructureElement_o_Method_o_SetValue_o_UInt64( IntPtr _Instance, UInt64 AValue );

	}
}


namespace Ixvotix.SignalLab
{

[System.ComponentModel.ToolboxItem(false)]
/// <summary>
///  Converts a value to Float and sets it as a member of a typed structure.
/// </summary>
/// <remarks>
///  Converts a value to Float and sets it as a member of a typed structure. Used by Custom Structure element.
/// </remarks>

public partial class FloatMakeStructureElement : TypedMakeStructureElement
{
	/// <table>
	/// <tr>
	/// <th>Values Type</th>
	/// <th>Direction</th>
	/// <th>Built-In</th>
	/// </tr>
	/// <tr>
	/// <td>Custom Structure</td>
	/// <td>In</td>
	/// <td>True</td>
	/// </tr>
	/// </table>

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		// Returns the pin owned by this element.
		get
		{
			return __m_VCL_InputPin;
		}
		// Each assignment makes a new pin from the value and registers it, then disposes the pin
		// that was replaced.
		set
		{
			OpenWire.Proxy.SinkPin prev = InputPin;

			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			// Disposal of the old pin comes after the new pin has been registered.
			prev.Dispose();
		}
	}

	/// <summary>
	///  [INTERNAL]
	/// </summary>
	/// <param name="AValue"> AValue </param>

	public void SetValue( Single AValue )
	{
		// Takes a 32-bit Single, so a double must be narrowed before the call; (float)0.1 becomes
		// 0.100000001490116119384765625, and that is the value the native side stores.
		Ixvotix.SignalLab.LocalImports.FloatMakeStructureElement.SLStructure_o_TSLFloatMakeStructureElement_o_Method_o_SetValue_o_Single( Get_Own_Handle(), AValue );
	}


	/// <summary>
	/// Registers the own pin before the base class pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Deletes the own pin before the base class unregisters.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// The single pin this element owns.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	private void _VCL_InitMembers( Vcl.IVclContainer container, FloatMakeStructureElement other )
	{
		// With a source element, the new pin is built from that element's pin; otherwise it is a
		// bare pin.
		if( other != null )
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		else 
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

	}

	/// <summary>
	/// Default constructor; afterwards the pin exists and is registered.
	/// </summary>
	public FloatMakeStructureElement() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public FloatMakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public FloatMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Copy constructor; the pin's settings are taken from other.InputPin.
	/// </summary>
	public FloatMakeStructureElement( Vcl.IVclContainer container, string property_name, FloatMakeStructureElement other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	
	public FloatMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Wraps a native handle and copies the pin from other.
	/// </summary>
	public FloatMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, FloatMakeStructureElement other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	public FloatMakeStructureElement( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Finalizer; passes false to Dispose.
	/// </summary>
	~FloatMakeStructureElement()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Releases the pin, then lets the base class finish disposal.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

		base.__INT_Disposed( disposing );

	}

	/// <summary>
	/// Records the mapping from the native class name to this managed type once.
	/// </summary>
	static FloatMakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLFloatMakeStructureElement", "Ixvotix.SignalLab.FloatMakeStructureElement" );
	}

	/// <summary>
	/// An empty body; calling it runs the static constructor if it has not already run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

}

}

namespace Ixvotix.SignalLab.LocalImports
{
}
