/*
 * Defines five output channels, for Real, Float, Integer, Int64 and Unsigned values, on a shared
 * typed-value base, plus internal classes that import native get and set entry points for each
 * channel's OutputPin. Each public channel maps its T-prefixed native name to its .NET type name
 * in a static constructor. Every constructor first runs the base constructor, then builds and
 * registers one SourcePin through _VCL_InitMembers, either fresh or from another channel's pin.
 * The pin is registered with the base pins and unregistered before them. On disposal the pin is
 * released before base cleanup runs.
 */
using System;
using System.Runtime.InteropServices;
    namespace Ixvotix.OpenWireStudio
    {
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
    using OpenWire.Proxy;
    using OpenWire; 
    using Ixvotix.OpenWireStudio.LocalImports; 
    /// <summary>
    /// Common base for the typed channels below: it adds no members of its own and only forwards
    /// each constructor overload to OpenWireStudioOutputChannel, so a subclass can chain any
    /// overload through it.
    /// </summary>
    [ToolboxItem(false)]
    [Description("Basic external typed value output OpenWire Studio channel class")]
	public class OpenWireStudioTypedValueOutputChannel : OpenWireStudioOutputChannel
	{
		/// <summary>
		/// Empty on purpose: calling any static method of the type runs the static constructor
		/// first if it has not run yet, so the name mapping below exists. The new modifier hides
		/// the base's method of the same name, so each class has its own trigger.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Runs once per type before its first use and links the native class name to this .NET
		/// type's full name in the global map.
		/// </summary>
		static OpenWireStudioTypedValueOutputChannel()
		{
			Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioTypedValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioTypedValueOutputChannel" );
		}
         /// <summary>
         /// The overloads differ only in what they hand to the base constructor: a container, a
         /// property name, a native handle, or another channel to copy from.
         /// </summary>
         public OpenWireStudioTypedValueOutputChannel()
		 {
		 }
         public OpenWireStudioTypedValueOutputChannel( Vcl.IVclContainer container ) : 
			  base( container )
		 {
		 }
         public OpenWireStudioTypedValueOutputChannel( Vcl.IVclContainer container, string property_name ) : 
			  base( container, property_name )
		 {
		 }
         /// <summary>
         /// The other argument has this exact class type, so only a typed-value channel or a
         /// subclass can be copied through this overload.
         /// </summary>
         public OpenWireStudioTypedValueOutputChannel( Vcl.IVclContainer container, string property_name, OpenWireStudioTypedValueOutputChannel other ) : 
			  base( container, property_name, other )
		 {
		 }
         /// <summary>
         /// The handle is passed through unchanged; this class itself never reads it.
         /// </summary>
         public OpenWireStudioTypedValueOutputChannel( Vcl.IVclContainer container, IntPtr handle ) : 
			  base( container, handle )
		 {
		 }
         public OpenWireStudioTypedValueOutputChannel( Vcl.IVclContainer container, IntPtr handle, OpenWireStudioTypedValueOutputChannel other ) : 
			  base( container, handle, other )
		 {
		 }
		 public OpenWireStudioTypedValueOutputChannel( IntPtr handle ) : 
			  base( handle )
		 {
		 }
	}
    /// <summary>
    /// Real channel: the typed base plus one OutputPin. The Float, Integer, Int64 and Unsigned
    /// classes below repeat this layout member for member, differing only in names and
    /// descriptions.
    /// </summary>
    [Description("External Real Value output OpenWire Studio channel class")]
    [ToolboxItem(false)]
	public class OpenWireStudioRealValueOutputChannel : OpenWireStudioTypedValueOutputChannel
	{
		/// <summary>
		/// Holds the pin exposed through OutputPin; every constructor assigns it through
		/// _VCL_InitMembers, and the setter and __INT_Disposed replace or release it.
		/// </summary>
		private SourcePin __m_VCL_OutputPin;
		///<summary>
		///The Real output pin of the channel
		///</summary>
		[Description("The Real output pin of the channel")]
		[Category("OpenWire")]
		[Browsable(true)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		public virtual SourcePin OutputPin
		{
			// Returns the stored pin object itself, not a copy.
			get
			{
				 return __m_VCL_OutputPin; 
			}
			// The assigned pin is not stored as given: a new SourcePin owned by this channel is
			// built from it. For example, if the field holds P0 and pin A is assigned, P0 is kept
			// in v, the field gets a new pin made from A, that pin is registered, and only then is
			// P0 disposed.
			set
			{
				// The old pin must be captured before the field is overwritten, or it could no
				// longer be reached for disposal afterwards.
				var v = OutputPin;
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				// Passed by ref to the local v, so the helper can only change that local and never
				// touches the field that now holds the new pin.
				Vcl.VclProperty.DisposeElement<SourcePin>( ref v );
			}
		}
		/// <summary>
		/// Registers this class's pin first, then lets the base register its own pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		/// <summary>
		/// Mirrors _VCL_RegisterPins: this class's pin is reported as deleted before the base
		/// handles its pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// Same forcing trigger as in the base; hiding it here means a call runs this class's
		/// static constructor and not only the base's.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}
        /// <summary>
        /// Called as the last step of every constructor, after the base constructor has finished.
        /// The container argument is not read here; only other decides between copying a pin and
        /// creating an empty one.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioRealValueOutputChannel other)
		{
			// A non-null other comes only from the two copy overloads; every other constructor
			// passes null.
			if( other != null )
			{
				// The new pin is built from the other channel's pin but is owned by this channel
				// under the same name, so the two channels do not share a pin object.
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", other.OutputPin );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				// Without a source the pin is created from just the owner and name; it is
				// registered in the same way as in the copy branch.
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}
		/// <summary>
		/// Maps the native Real channel name to this type; it runs once, the first time the type is
		/// used.
		/// </summary>
		static OpenWireStudioRealValueOutputChannel()
		{
			Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioRealValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioRealValueOutputChannel" );
		}
         /// <summary>
         /// With no container, _VCL_InitMembers still creates and registers a fresh pin.
         /// </summary>
         public OpenWireStudioRealValueOutputChannel()
		 {
			_VCL_InitMembers( null, null);
		 }
         public OpenWireStudioRealValueOutputChannel( Vcl.IVclContainer container ) : 
			  base( container )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioRealValueOutputChannel( Vcl.IVclContainer container, string property_name ) : 
			  base( container, property_name )
		 {
			_VCL_InitMembers(container, null);
		 }
         /// <summary>
         /// Copying happens in two stages: the base constructor gets other first, and then
         /// _VCL_InitMembers builds this class's pin from other.OutputPin.
         /// </summary>
         public OpenWireStudioRealValueOutputChannel( Vcl.IVclContainer container, string property_name, OpenWireStudioRealValueOutputChannel other ) : 
			  base( container, property_name, other )
		 {
			_VCL_InitMembers(container, other);
		 }
         /// <summary>
         /// Handle overloads follow the same pattern: the handle goes only to the base, and the pin
         /// is always set up on the managed side.
         /// </summary>
         public OpenWireStudioRealValueOutputChannel( Vcl.IVclContainer container, IntPtr handle ) : 
			  base( container, handle )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioRealValueOutputChannel( Vcl.IVclContainer container, IntPtr handle, OpenWireStudioRealValueOutputChannel other ) : 
			  base( container, handle, other )
		 {
			_VCL_InitMembers(container, other);
		 }
		 /// <summary>
		 /// Passes null for both arguments, so the pin is always fresh.
		 /// </summary>
		 public OpenWireStudioRealValueOutputChannel( IntPtr handle ) : 
			  base( handle )
		 {
			_VCL_InitMembers( null, null);
		 }
		/// <summary>
		/// Passes false, the usual dispose-pattern signal that cleanup runs from the finalizer and
		/// not from an explicit Dispose call.
		/// </summary>
		~OpenWireStudioRealValueOutputChannel()
		{
			Dispose(false);
		}
		/// <summary>
		/// Pin cleanup runs before the base's, so the pin is released while the base channel still
		/// exists.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			// The pin framework is told about the disposal first; only after that is the object
			// itself released.
			Pin.OWPinDispose( __m_VCL_OutputPin );
			// Passed by ref, so the helper receives the field itself and not a copy of its value.
			Vcl.VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing ); 
		}
	}
}
    namespace Ixvotix.OpenWireStudio.LocalImports
    {
/// <summary>
/// Shares its simple name with the public Real channel but sits in the LocalImports namespace.
/// Inside the Ixvotix.OpenWireStudio blocks an unqualified name finds the public class first,
/// because members of the enclosing namespace are found before types brought in by using
/// directives.
/// </summary>
internal class OpenWireStudioRealValueOutputChannel
{
  /// <summary>
  /// Reads the native OutputPin property of the instance given by the handle and returns it as a
  /// raw pointer. SetLastError makes the runtime save the native error code, which
  /// Marshal.GetLastWin32Error can then read.
  /// </summary>
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern IntPtr OpenWireStudio_o_TOpenWireStudioRealValueOutputChannel_o_GetProperty_o_OutputPin( IntPtr _Instance );
  /// <summary>
  /// Writes the native OutputPin property: both the instance and the new value are passed as raw
  /// handles.
  /// </summary>
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern void OpenWireStudio_o_TOpenWireStudioRealValueOutputChannel_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
}
}
    namespace Ixvotix.OpenWireStudio
    {
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
    using OpenWire.Proxy;
    using OpenWire; 
    using Ixvotix.OpenWireStudio.LocalImports; 
    /// <summary>
    /// Float channel, with the same pin lifecycle as the Real channel: build in the constructor,
    /// replace in the setter, register with the base and release before it.
    /// </summary>
    [Description("External Float Value output OpenWire Studio channel class")]
    [ToolboxItem(false)]
	public class OpenWireStudioFloatValueOutputChannel : OpenWireStudioTypedValueOutputChannel
	{
		public new static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Same role as the Real channel's field: it is set in every constructor and released in
		/// __INT_Disposed.
		/// </summary>
		private SourcePin __m_VCL_OutputPin;
		///<summary>
		///The Float output pin of the channel
		///</summary>
		[Category("OpenWire")]
		[Browsable(true)]
		[Description("The Float output pin of the channel")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		public virtual SourcePin OutputPin
		{
			get
			{
				 return __m_VCL_OutputPin; 
			}
			// Captures the old pin, installs and registers a new pin built from value, and only
			// then disposes the old one.
			set
			{
				var v = OutputPin;
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				Vcl.VclProperty.DisposeElement<SourcePin>( ref v );
			}
		}
		/// <summary>
		/// This order keeps the Float pin registered before any pins of the base.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		/// <summary>
		/// Unregistering follows the same order: own pin before base pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
        /// <summary>
        /// The only branch is on other; a null other gives a new pin, and a non-null one gives a
        /// pin built from other.OutputPin.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioFloatValueOutputChannel other)
		{
			if( other != null )
			{
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", other.OutputPin );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}
		/// <summary>
		/// Maps the native Float channel name to this type once, before first use.
		/// </summary>
		static OpenWireStudioFloatValueOutputChannel()
		{
			Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioFloatValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioFloatValueOutputChannel" );
		}
         public OpenWireStudioFloatValueOutputChannel()
		 {
			_VCL_InitMembers( null, null);
		 }
         public OpenWireStudioFloatValueOutputChannel( Vcl.IVclContainer container ) : 
			  base( container )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioFloatValueOutputChannel( Vcl.IVclContainer container, string property_name ) : 
			  base( container, property_name )
		 {
			_VCL_InitMembers(container, null);
		 }
         /// <summary>
         /// The Float-typed other parameter limits copying to Float channels or their subclasses.
         /// </summary>
         public OpenWireStudioFloatValueOutputChannel( Vcl.IVclContainer container, string property_name, OpenWireStudioFloatValueOutputChannel other ) : 
			  base( container, property_name, other )
		 {
			_VCL_InitMembers(container, other);
		 }
         public OpenWireStudioFloatValueOutputChannel( Vcl.IVclContainer container, IntPtr handle ) : 
			  base( container, handle )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioFloatValueOutputChannel( Vcl.IVclContainer container, IntPtr handle, OpenWireStudioFloatValueOutputChannel other ) : 
			  base( container, handle, other )
		 {
			_VCL_InitMembers(container, other);
		 }
		 public OpenWireStudioFloatValueOutputChannel( IntPtr handle ) : 
			  base( handle )
		 {
			_VCL_InitMembers( null, null);
		 }
		/// <summary>
		/// Finalizer path, the same as in the Real channel.
		/// </summary>
		~OpenWireStudioFloatValueOutputChannel()
		{
			Dispose(false);
		}
		/// <summary>
		/// Releases the Float pin through the pin framework and then the helper, before base
		/// cleanup.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing ); 
		}
	}
}
    namespace Ixvotix.OpenWireStudio.LocalImports
    {
/// <summary>
/// Native imports for the Float channel's OutputPin, declared the same way as the Real ones.
/// </summary>
internal class OpenWireStudioFloatValueOutputChannel
{
  /// <summary>
  /// Get and set entry points come from the same native package as the Real ones and also save the
  /// native error code.
  /// </summary>
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern IntPtr OpenWireStudio_o_TOpenWireStudioFloatValueOutputChannel_o_GetProperty_o_OutputPin( IntPtr _Instance );
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern void OpenWireStudio_o_TOpenWireStudioFloatValueOutputChannel_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
}
}
    namespace Ixvotix.OpenWireStudio
    {
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
    using OpenWire.Proxy;
    using OpenWire; 
    using Ixvotix.OpenWireStudio.LocalImports; 
    /// <summary>
    /// Integer channel, built member for member like the Real and Float channels.
    /// </summary>
    [Description("External Integer Value output OpenWire Studio channel class")]
    [ToolboxItem(false)]
	public class OpenWireStudioIntegerValueOutputChannel : OpenWireStudioTypedValueOutputChannel
	{
		public new static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Pin field for the Integer channel; it is owned by this instance and replaced only
		/// through the setter.
		/// </summary>
		private SourcePin __m_VCL_OutputPin;
		///<summary>
		///The Integer output pin of the channel
		///</summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Description("The Integer output pin of the channel")]
		[Browsable(true)]
		public virtual SourcePin OutputPin
		{
			get
			{
				 return __m_VCL_OutputPin; 
			}
			// Replacement order is the same as elsewhere: keep the old pin, register the new one,
			// then dispose the old.
			set
			{
				var v = OutputPin;
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				Vcl.VclProperty.DisposeElement<SourcePin>( ref v );
			}
		}
		/// <summary>
		/// Integer pin first, then the base.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
        /// <summary>
        /// Either builds the pin from other.OutputPin or creates a fresh one; both branches
        /// register it at once.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioIntegerValueOutputChannel other)
		{
			if( other != null )
			{
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", other.OutputPin );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}
		/// <summary>
		/// Maps the native Integer channel name to this type once, before first use.
		/// </summary>
		static OpenWireStudioIntegerValueOutputChannel()
		{
			Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioIntegerValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioIntegerValueOutputChannel" );
		}
         public OpenWireStudioIntegerValueOutputChannel()
		 {
			_VCL_InitMembers( null, null);
		 }
         public OpenWireStudioIntegerValueOutputChannel( Vcl.IVclContainer container ) : 
			  base( container )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioIntegerValueOutputChannel( Vcl.IVclContainer container, string property_name ) : 
			  base( container, property_name )
		 {
			_VCL_InitMembers(container, null);
		 }
         /// <summary>
         /// The copy constructor passes other to the base first and then to _VCL_InitMembers.
         /// </summary>
         public OpenWireStudioIntegerValueOutputChannel( Vcl.IVclContainer container, string property_name, OpenWireStudioIntegerValueOutputChannel other ) : 
			  base( container, property_name, other )
		 {
			_VCL_InitMembers(container, other);
		 }
         public OpenWireStudioIntegerValueOutputChannel( Vcl.IVclContainer container, IntPtr handle ) : 
			  base( container, handle )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioIntegerValueOutputChannel( Vcl.IVclContainer container, IntPtr handle, OpenWireStudioIntegerValueOutputChannel other ) : 
			  base( container, handle, other )
		 {
			_VCL_InitMembers(container, other);
		 }
		 public OpenWireStudioIntegerValueOutputChannel( IntPtr handle ) : 
			  base( handle )
		 {
			_VCL_InitMembers( null, null);
		 }
		/// <summary>
		/// Passes false to Dispose, as the other channels' finalizers do.
		/// </summary>
		~OpenWireStudioIntegerValueOutputChannel()
		{
			Dispose(false);
		}
		/// <summary>
		/// Same teardown order as the other channels: framework disposal, helper release, then
		/// base.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing ); 
		}
	}
}
    namespace Ixvotix.OpenWireStudio.LocalImports
    {
/// <summary>
/// Native OutputPin imports for the Integer channel.
/// </summary>
internal class OpenWireStudioIntegerValueOutputChannel
{
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern IntPtr OpenWireStudio_o_TOpenWireStudioIntegerValueOutputChannel_o_GetProperty_o_OutputPin( IntPtr _Instance );
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern void OpenWireStudio_o_TOpenWireStudioIntegerValueOutputChannel_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
}
}
    namespace Ixvotix.OpenWireStudio
    {
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
    using OpenWire.Proxy;
    using OpenWire; 
    using Ixvotix.OpenWireStudio.LocalImports; 
    /// <summary>
    /// Int64 channel, sharing the layout of the channels above.
    /// </summary>
    [Description("External Int64 Value output OpenWire Studio channel class")]
    [ToolboxItem(false)]
	public class OpenWireStudioInt64ValueOutputChannel : OpenWireStudioTypedValueOutputChannel
	{
		public new static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Pin field for the Int64 channel, set by every constructor.
		/// </summary>
		private SourcePin __m_VCL_OutputPin;
		///<summary>
		///The Int64 output pin of the channel
		///</summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[Description("The Int64 output pin of the channel")]
		[Category("OpenWire")]
		[Browsable(true)]
		public virtual SourcePin OutputPin
		{
			get
			{
				 return __m_VCL_OutputPin; 
			}
			// Disposes the old pin only after its replacement is registered, as the other setters
			// do.
			set
			{
				var v = OutputPin;
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				Vcl.VclProperty.DisposeElement<SourcePin>( ref v );
			}
		}
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		/// <summary>
		/// Reports the pin as deleted before the base unregisters its pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
        /// <summary>
        /// A fresh or copied pin is registered at once in either branch.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioInt64ValueOutputChannel other)
		{
			if( other != null )
			{
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", other.OutputPin );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}
		/// <summary>
		/// Maps the native Int64 channel name to this type once, before first use.
		/// </summary>
		static OpenWireStudioInt64ValueOutputChannel()
		{
			Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioInt64ValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioInt64ValueOutputChannel" );
		}
         public OpenWireStudioInt64ValueOutputChannel()
		 {
			_VCL_InitMembers( null, null);
		 }
         public OpenWireStudioInt64ValueOutputChannel( Vcl.IVclContainer container ) : 
			  base( container )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioInt64ValueOutputChannel( Vcl.IVclContainer container, string property_name ) : 
			  base( container, property_name )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioInt64ValueOutputChannel( Vcl.IVclContainer container, string property_name, OpenWireStudioInt64ValueOutputChannel other ) : 
			  base( container, property_name, other )
		 {
			_VCL_InitMembers(container, other);
		 }
         public OpenWireStudioInt64ValueOutputChannel( Vcl.IVclContainer container, IntPtr handle ) : 
			  base( container, handle )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioInt64ValueOutputChannel( Vcl.IVclContainer container, IntPtr handle, OpenWireStudioInt64ValueOutputChannel other ) : 
			  base( container, handle, other )
		 {
			_VCL_InitMembers(container, other);
		 }
		 public OpenWireStudioInt64ValueOutputChannel( IntPtr handle ) : 
			  base( handle )
		 {
			_VCL_InitMembers( null, null);
		 }
		/// <summary>
		/// Finalizer path, the same as in the other channels.
		/// </summary>
		~OpenWireStudioInt64ValueOutputChannel()
		{
			Dispose(false);
		}
		/// <summary>
		/// Pin teardown happens before base cleanup.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing ); 
		}
	}
}
    namespace Ixvotix.OpenWireStudio.LocalImports
    {
/// <summary>
/// Native OutputPin imports for the Int64 channel.
/// </summary>
internal class OpenWireStudioInt64ValueOutputChannel
{
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern IntPtr OpenWireStudio_o_TOpenWireStudioInt64ValueOutputChannel_o_GetProperty_o_OutputPin( IntPtr _Instance );
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern void OpenWireStudio_o_TOpenWireStudioInt64ValueOutputChannel_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
}
}
    namespace Ixvotix.OpenWireStudio
    {
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
    using OpenWire.Proxy;
    using OpenWire; 
    using Ixvotix.OpenWireStudio.LocalImports; 
    /// <summary>
    /// Unsigned channel, the last of the five typed channels, and identical in structure to the
    /// others.
    /// </summary>
    [ToolboxItem(false)]
    [Description("External Unsigned Integer Value output OpenWire Studio channel class")]
	public class OpenWireStudioUnsignedValueOutputChannel : OpenWireStudioTypedValueOutputChannel
	{
		public new static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Pin field for the Unsigned channel, created in every constructor.
		/// </summary>
		private SourcePin __m_VCL_OutputPin;
		///<summary>
		///The Unsigned Integer output pin of the channel
		///</summary>
		[Browsable(true)]
		[Description("The Unsigned Integer output pin of the channel")]
		[Category("OpenWire")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		public virtual SourcePin OutputPin
		{
			get
			{
				 return __m_VCL_OutputPin; 
			}
			// The assigned pin is used to build a new owned pin; the previous pin is disposed
			// last.
			set
			{
				var v = OutputPin;
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				Vcl.VclProperty.DisposeElement<SourcePin>( ref v );
			}
		}
		/// <summary>
		/// Unsigned pin first, then the base, as in the other channels.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
        /// <summary>
        /// Only other affects the result here; the container argument is not read.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioUnsignedValueOutputChannel other)
		{
			if( other != null )
			{
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin", other.OutputPin );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}
		/// <summary>
		/// Maps the native Unsigned channel name to this type once, before first use.
		/// </summary>
		static OpenWireStudioUnsignedValueOutputChannel()
		{
			Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioUnsignedValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioUnsignedValueOutputChannel" );
		}
         public OpenWireStudioUnsignedValueOutputChannel()
		 {
			_VCL_InitMembers( null, null);
		 }
         public OpenWireStudioUnsignedValueOutputChannel( Vcl.IVclContainer container ) : 
			  base( container )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioUnsignedValueOutputChannel( Vcl.IVclContainer container, string property_name ) : 
			  base( container, property_name )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioUnsignedValueOutputChannel( Vcl.IVclContainer container, string property_name, OpenWireStudioUnsignedValueOutputChannel other ) : 
			  base( container, property_name, other )
		 {
			_VCL_InitMembers(container, other);
		 }
         public OpenWireStudioUnsignedValueOutputChannel( Vcl.IVclContainer container, IntPtr handle ) : 
			  base( container, handle )
		 {
			_VCL_InitMembers(container, null);
		 }
         public OpenWireStudioUnsignedValueOutputChannel( Vcl.IVclContainer container, IntPtr handle, OpenWireStudioUnsignedValueOutputChannel other ) : 
			  base( container, handle, other )
		 {
			_VCL_InitMembers(container, other);
		 }
		 /// <summary>
		 /// Handle-only overload: the handle goes to the base and a fresh pin is created.
		 /// </summary>
		 public OpenWireStudioUnsignedValueOutputChannel( IntPtr handle ) : 
			  base( handle )
		 {
			_VCL_InitMembers( null, null);
		 }
		~OpenWireStudioUnsignedValueOutputChannel()
		{
			Dispose(false);
		}
		/// <summary>
		/// Releases the pin through the framework and the helper before running base cleanup.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing ); 
		}
	}
}
    namespace Ixvotix.OpenWireStudio.LocalImports
    {
/// <summary>
/// Native OutputPin imports for the Unsigned channel, under the public class's name but in the
/// LocalImports namespace.
/// </summary>
internal class OpenWireStudioUnsignedValueOutputChannel
{
  /// <summary>
  /// Returns the native OutputPin of the given instance as a raw pointer.
  /// </summary>
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern IntPtr OpenWireStudio_o_TOpenWireStudioUnsignedValueOutputChannel_o_GetProperty_o_OutputPin( IntPtr _Instance );
  /// <summary>
  /// Sets the native OutputPin from a raw value handle; the native error code is saved after the
  /// call.
  /// </summary>
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern void OpenWireStudio_o_TOpenWireStudioUnsignedValueOutputChannel_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
}
}
