/*
 * Wraps typed value input channels for date/time, date, time and string values as managed
 * components that each own one input sink pin. It also declares native entry points that read or
 * write a channel's InputPin through an instance handle. Each managed class records its VCL name
 * in a static constructor, then builds and registers its pin in _VCL_InitMembers after the base
 * constructor has run. Its pin-registration overrides act on the pin before passing control to the
 * base class. Disposal ends in __INT_Disposed, which releases the pin before the base tears down
 * its own state.
 */
namespace Ixvotix.OpenWireStudio.LocalImports
{
	/// <summary>
	/// Holds only extern declarations for the alpha color channel's InputPin: a getter and a setter
	/// that both take the native instance handle as their first argument and exchange the pin as a
	/// raw IntPtr.
	/// </summary>
	internal class OpenWireStudioAlphaColorValueInputChannel
	{
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioAlphaColorValueInputChannel_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern global::System.IntPtr OpenWireStudio_o_TOpenWireStudioAlphaColorValueInputChannel_o_GetProperty_o_InputPin(global::System.IntPtr _Instance);
		/// <summary>
		/// SetLastError = true makes the marshaller save the native error code after the call, so a
		/// caller can read it with Marshal.GetLastWin32Error before any other interop call
		/// overwrites it.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioAlphaColorValueInputChannel_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void OpenWireStudio_o_TOpenWireStudioAlphaColorValueInputChannel_o_SetProperty_o_InputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
	}
}
namespace Ixvotix.OpenWireStudio
{
	/// <summary>
	/// External Date/Time Value input OpenWire Studio channel class
	/// </summary>
	[global::System.ComponentModel.Description( @"External Date/Time Value input OpenWire Studio channel class" )]
	[global::System.ComponentModel.ToolboxItem( false )]
	public class OpenWireStudioDateTimeValueInputChannel : global::Ixvotix.OpenWireStudio.OpenWireStudioTypedValueInputChannel
	{
		/// <summary>
		/// The runtime runs this once, before the first instance is created or any static member is
		/// touched, so the pairing of the name "TOpenWireStudioDateTimeValueInputChannel" with this
		/// managed type's full name is in TGlobalMap before any channel of this type exists.
		/// </summary>
		static OpenWireStudioDateTimeValueInputChannel()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioDateTimeValueInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioDateTimeValueInputChannel" );
		}
		
		/// <summary>
		/// The body is empty on purpose: calling it is a static member access, and that access
		/// forces the static constructor above to run, which registers the name without creating an
		/// instance.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// The channel's own pin. It stays null until _VCL_InitMembers runs after the base
		/// constructor. The InputPin setter replaces it, and __INT_Disposed hands it by reference
		/// to DisposeElement.
		/// </summary>
		private global::OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		/// <summary>
		/// Shown and serialized by the designer under the OpenWire category. The getter returns the
		/// stored field, not whatever was last assigned, because the setter wraps the assigned
		/// value in a new pin.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( @"The Date/Time input pin of the channel" )]
		[global::System.ComponentModel.Category( @"OpenWire" )]
		public virtual global::OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			
			// The pin is replaced in a fixed order. The current pin is kept in ___old, the field
			// is released through DisposeElement, and a new SinkPin owned by this channel and
			// named "InputPin" is built from the value and registered. Only then is the saved pin
			// disposed. So after channel.InputPin = p, the getter returns that new pin, not p.
			set
			{
				// The current pin is read before DisposeElement runs, because that call receives
				// the field by reference and so can change what the field holds.
				global::OpenWire.Proxy.SinkPin ___old = InputPin;
				global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", value );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				___old.Dispose();
			}
			
		} // InputPin
		
		/// <summary>
		/// This class's pin is registered first, then the base class registers the pins it owns. A
		/// subclass override that adds pins should follow the same pattern and end by calling this
		/// method.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		
		/// <summary>
		/// This is the reverse of _VCL_RegisterPins. This class's pin is reported deleted first,
		/// then the base handles its own pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// Runs from every constructor after the base constructor has finished. With a source
		/// channel, the new pin is built from the source's InputPin. Without one, a default pin is
		/// built. Both paths register the pin at once, so every constructed channel has a
		/// registered, non-null InputPin.
		/// </summary>
		void _VCL_InitMembers( global::Vcl.IVclContainer container, global::Ixvotix.OpenWireStudio.OpenWireStudioDateTimeValueInputChannel other )
		{
			if( other != null )
			{
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				return;
			}
			__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin" );
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}
		
		/// <summary>
		/// The constructors come in pairs that mirror the base overloads: default, container,
		/// container plus property name, and native handle. Each plain overload passes null as the
		/// source. The overloads that take other pass it both to the base and to _VCL_InitMembers,
		/// so the base state and the pin are copied from the same channel.
		/// </summary>
		public OpenWireStudioDateTimeValueInputChannel() : base()
		{
			_VCL_InitMembers( null, null );
		}
		
		public OpenWireStudioDateTimeValueInputChannel( global::Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioDateTimeValueInputChannel( global::Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		/// <summary>
		/// Copy form: base(container, property_name, other) copies the base state first, then the
		/// pin is built from other.InputPin.
		/// </summary>
		public OpenWireStudioDateTimeValueInputChannel( global::Vcl.IVclContainer container, string property_name, global::Ixvotix.OpenWireStudio.OpenWireStudioDateTimeValueInputChannel other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		/// <summary>
		/// Used to wrap an existing native object by its handle. The pin is still built fresh here,
		/// not read through the native getter.
		/// </summary>
		public OpenWireStudioDateTimeValueInputChannel( global::Vcl.IVclContainer container, global::System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioDateTimeValueInputChannel( global::Vcl.IVclContainer container, global::System.IntPtr handle, global::Ixvotix.OpenWireStudio.OpenWireStudioDateTimeValueInputChannel other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public OpenWireStudioDateTimeValueInputChannel( global::System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// Finalizer path of the dispose pattern. Dispose(false) tells the cleanup that it runs on
		/// the finalizer thread and must not touch other managed objects.
		/// </summary>
		~OpenWireStudioDateTimeValueInputChannel()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// The derived state is released before the base state. The pin is disposed through
		/// OWPinDispose, the field is then released with DisposeElement, and only after that does
		/// the base class run its own cleanup with the same disposing flag.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.OpenWireStudio.LocalImports
{
	/// <summary>
	/// Extern entry points for the date/time channel's InputPin, keyed by the native instance
	/// pointer. The getter returns the pin as an IntPtr, and the setter takes one.
	/// </summary>
	internal class OpenWireStudioDateTimeValueInputChannel
	{
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioDateTimeValueInputChannel_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern global::System.IntPtr OpenWireStudio_o_TOpenWireStudioDateTimeValueInputChannel_o_GetProperty_o_InputPin(global::System.IntPtr _Instance);
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioDateTimeValueInputChannel_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void OpenWireStudio_o_TOpenWireStudioDateTimeValueInputChannel_o_SetProperty_o_InputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
	}
}
namespace Ixvotix.OpenWireStudio
{
	/// <summary>
	/// External Date Value input OpenWire Studio channel class
	/// </summary>
	[global::System.ComponentModel.Description( @"External Date Value input OpenWire Studio channel class" )]
	[global::System.ComponentModel.ToolboxItem( false )]
	public class OpenWireStudioDateValueInputChannel : global::Ixvotix.OpenWireStudio.OpenWireStudioTypedValueInputChannel
	{
		/// <summary>
		/// Records the pairing of "TOpenWireStudioDateValueInputChannel" with this managed type in
		/// TGlobalMap, once per process, before the type is first used.
		/// </summary>
		static OpenWireStudioDateValueInputChannel()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioDateValueInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioDateValueInputChannel" );
		}
		
		/// <summary>
		/// Empty on purpose: calling it forces the static constructor, and so the name
		/// registration, to run without creating an instance.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Set by _VCL_InitMembers and replaced by the InputPin setter. It has no value of its own
		/// while the base constructor is running.
		/// </summary>
		private global::OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( @"The Date input pin of the channel" )]
		[global::System.ComponentModel.Category( @"OpenWire" )]
		public virtual global::OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			
			// The old pin is saved and the field is released, then a fresh owned pin built from
			// the value is registered. The saved pin is disposed last, so a registered pin exists
			// before the previous one goes away.
			set
			{
				global::OpenWire.Proxy.SinkPin ___old = InputPin;
				global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", value );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				___old.Dispose();
			}
			
		} // InputPin
		
		/// <summary>
		/// Registers this class's pin first, then the base class's pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		
		/// <summary>
		/// Reports this class's pin deleted, then lets the base class unregister its own pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// If other is null, a default pin is built. Otherwise the pin is built from
		/// other.InputPin. In both cases the pin is registered before the constructor returns.
		/// </summary>
		void _VCL_InitMembers( global::Vcl.IVclContainer container, global::Ixvotix.OpenWireStudio.OpenWireStudioDateValueInputChannel other )
		{
			if( other != null )
			{
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				return;
			}
			__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin" );
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}
		
		public OpenWireStudioDateValueInputChannel() : base()
		{
			_VCL_InitMembers( null, null );
		}
		
		public OpenWireStudioDateValueInputChannel( global::Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioDateValueInputChannel( global::Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		/// <summary>
		/// Copy constructor: the base copies its part from other, then _VCL_InitMembers builds the
		/// pin from other's pin.
		/// </summary>
		public OpenWireStudioDateValueInputChannel( global::Vcl.IVclContainer container, string property_name, global::Ixvotix.OpenWireStudio.OpenWireStudioDateValueInputChannel other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public OpenWireStudioDateValueInputChannel( global::Vcl.IVclContainer container, global::System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioDateValueInputChannel( global::Vcl.IVclContainer container, global::System.IntPtr handle, global::Ixvotix.OpenWireStudio.OpenWireStudioDateValueInputChannel other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public OpenWireStudioDateValueInputChannel( global::System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// Finalizer: it only starts the dispose pattern with disposing set to false.
		/// </summary>
		~OpenWireStudioDateValueInputChannel()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// The pin is released in two steps, OWPinDispose and then DisposeElement on the field,
		/// before the base class cleans up.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.OpenWireStudio.LocalImports
{
	/// <summary>
	/// Native getter and setter declarations for the date channel's InputPin. Both take the
	/// instance handle, and the setter also takes the new pin as a raw pointer.
	/// </summary>
	internal class OpenWireStudioDateValueInputChannel
	{
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioDateValueInputChannel_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern global::System.IntPtr OpenWireStudio_o_TOpenWireStudioDateValueInputChannel_o_GetProperty_o_InputPin(global::System.IntPtr _Instance);
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioDateValueInputChannel_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void OpenWireStudio_o_TOpenWireStudioDateValueInputChannel_o_SetProperty_o_InputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
	}
}
namespace Ixvotix.OpenWireStudio
{
	/// <summary>
	/// External Time Value input OpenWire Studio channel class
	/// </summary>
	[global::System.ComponentModel.Description( @"External Time Value input OpenWire Studio channel class" )]
	[global::System.ComponentModel.ToolboxItem( false )]
	public class OpenWireStudioTimeValueInputChannel : global::Ixvotix.OpenWireStudio.OpenWireStudioTypedValueInputChannel
	{
		/// <summary>
		/// Pairs the name "TOpenWireStudioTimeValueInputChannel" with this managed type in
		/// TGlobalMap the first time the type is used.
		/// </summary>
		static OpenWireStudioTimeValueInputChannel()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioTimeValueInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioTimeValueInputChannel" );
		}
		
		/// <summary>
		/// Calling this empty method is a cheap way to trigger the static constructor above.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		private global::OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( @"The Time input pin of the channel" )]
		[global::System.ComponentModel.Category( @"OpenWire" )]
		public virtual global::OpenWire.Proxy.SinkPin InputPin
		{
			// Returns the pin built in _VCL_InitMembers or by the last assignment.
			get
			{
				return __m_VCL_InputPin;
			}
			
			// Same order as the other channels: save the old pin, release the field, build and
			// register the new pin from the value, then dispose the saved pin.
			set
			{
				global::OpenWire.Proxy.SinkPin ___old = InputPin;
				global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", value );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				___old.Dispose();
			}
			
		} // InputPin
		
		/// <summary>
		/// The derived pin is registered before the base class's pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		
		/// <summary>
		/// The derived pin is reported deleted before the base class unregisters its own pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// Called after each base constructor. It copies the pin from other when other is given, or
		/// else makes a default pin, and registers the pin in both cases.
		/// </summary>
		void _VCL_InitMembers( global::Vcl.IVclContainer container, global::Ixvotix.OpenWireStudio.OpenWireStudioTimeValueInputChannel other )
		{
			if( other != null )
			{
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				return;
			}
			__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin" );
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}
		
		public OpenWireStudioTimeValueInputChannel() : base()
		{
			_VCL_InitMembers( null, null );
		}
		
		public OpenWireStudioTimeValueInputChannel( global::Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioTimeValueInputChannel( global::Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioTimeValueInputChannel( global::Vcl.IVclContainer container, string property_name, global::Ixvotix.OpenWireStudio.OpenWireStudioTimeValueInputChannel other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public OpenWireStudioTimeValueInputChannel( global::Vcl.IVclContainer container, global::System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioTimeValueInputChannel( global::Vcl.IVclContainer container, global::System.IntPtr handle, global::Ixvotix.OpenWireStudio.OpenWireStudioTimeValueInputChannel other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		/// <summary>
		/// Handle-only constructor: it has no container and no source, so a default pin is created.
		/// </summary>
		public OpenWireStudioTimeValueInputChannel( global::System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		~OpenWireStudioTimeValueInputChannel()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// Disposes and releases the time pin, then passes the same disposing flag to the base
		/// class.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.OpenWireStudio.LocalImports
{
	/// <summary>
	/// Entry points for reading and writing the time channel's InputPin through a native instance
	/// pointer. SetLastError keeps the native error code available to Marshal.GetLastWin32Error.
	/// </summary>
	internal class OpenWireStudioTimeValueInputChannel
	{
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioTimeValueInputChannel_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern global::System.IntPtr OpenWireStudio_o_TOpenWireStudioTimeValueInputChannel_o_GetProperty_o_InputPin(global::System.IntPtr _Instance);
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioTimeValueInputChannel_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void OpenWireStudio_o_TOpenWireStudioTimeValueInputChannel_o_SetProperty_o_InputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
	}
}
namespace Ixvotix.OpenWireStudio
{
	/// <summary>
	/// External String Value input OpenWire Studio channel class
	/// </summary>
	[global::System.ComponentModel.Description( @"External String Value input OpenWire Studio channel class" )]
	[global::System.ComponentModel.ToolboxItem( false )]
	public class OpenWireStudioStringValueInputChannel : global::Ixvotix.OpenWireStudio.OpenWireStudioTypedValueInputChannel
	{
		/// <summary>
		/// Registers the name "TOpenWireStudioStringValueInputChannel" against this type's full
		/// managed name, once, before first use.
		/// </summary>
		static OpenWireStudioStringValueInputChannel()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioStringValueInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioStringValueInputChannel" );
		}
		
		/// <summary>
		/// Empty trigger: calling it forces the static constructor to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Holds the string channel's pin. It is non-null once any constructor has returned,
		/// because _VCL_InitMembers always assigns it.
		/// </summary>
		private global::OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( @"The String input pin of the channel" )]
		[global::System.ComponentModel.Category( @"OpenWire" )]
		public virtual global::OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			
			// The assigned value becomes the source for a new owned pin, not the stored pin
			// itself. The old pin is captured first and disposed only after the new one is
			// registered.
			set
			{
				global::OpenWire.Proxy.SinkPin ___old = InputPin;
				global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", value );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				___old.Dispose();
			}
			
		} // InputPin
		
		/// <summary>
		/// Registers the string pin, then defers to the base class.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		
		/// <summary>
		/// Reports the string pin deleted, then defers to the base class.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// The copy path uses the source channel's pin to build this one. The plain path builds a
		/// default pin. Each path registers its pin before returning.
		/// </summary>
		void _VCL_InitMembers( global::Vcl.IVclContainer container, global::Ixvotix.OpenWireStudio.OpenWireStudioStringValueInputChannel other )
		{
			if( other != null )
			{
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				return;
			}
			__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin" );
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}
		
		public OpenWireStudioStringValueInputChannel() : base()
		{
			_VCL_InitMembers( null, null );
		}
		
		public OpenWireStudioStringValueInputChannel( global::Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioStringValueInputChannel( global::Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioStringValueInputChannel( global::Vcl.IVclContainer container, string property_name, global::Ixvotix.OpenWireStudio.OpenWireStudioStringValueInputChannel other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public OpenWireStudioStringValueInputChannel( global::Vcl.IVclContainer container, global::System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OpenWireStudioStringValueInputChannel( global::Vcl.IVclContainer container, global::System.IntPtr handle, global::Ixvotix.OpenWireStudio.OpenWireStudioStringValueInputChannel other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public OpenWireStudioStringValueInputChannel( global::System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// Finalizer: calls Dispose(false) so that cleanup runs without touching other managed
		/// objects.
		/// </summary>
		~OpenWireStudioStringValueInputChannel()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// Releases the string pin through OWPinDispose and DisposeElement before the base cleanup,
		/// so the base class never sees a live pin from this class.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.OpenWireStudio.LocalImports
{
	/// <summary>
	/// Extern getter and setter for the string channel's InputPin. Both are keyed by the native
	/// instance handle and exchange the pin as an IntPtr.
	/// </summary>
	internal class OpenWireStudioStringValueInputChannel
	{
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioStringValueInputChannel_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern global::System.IntPtr OpenWireStudio_o_TOpenWireStudioStringValueInputChannel_o_GetProperty_o_InputPin(global::System.IntPtr _Instance);
		[global::System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioStringValueInputChannel_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void OpenWireStudio_o_TOpenWireStudioStringValueInputChannel_o_SetProperty_o_InputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
	}
}
