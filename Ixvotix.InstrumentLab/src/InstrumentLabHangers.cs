/*
 * Wraps the native instrument-hand objects of a loaded package library as .NET property classes
 * that a designer can edit. Package loads two native libraries once and first runs the static
 * initialization of the packages it depends on. ModuleInitializer uses reflection to call each
 * type's ____ForceInit____, so the static constructors run and register the VCL class names.
 * AngularHand and its subclasses keep property values in a temporary storage object while no
 * native handle exists, and pass reads and writes to P/Invoke calls once a handle is present.
 * VCL_PopulateStorage and VCL_PopulateFromStorage move values between the native object and that
 * storage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;

using TypeConverterAttribute = System.ComponentModel.TypeConverterAttribute;

namespace Ixvotix.InstrumentLab
{
public static class ModuleInitializer
{
	/// <summary>
	/// For every non-generic type that has a public method named ____ForceInit____, calls that
	/// method with no target. This forces the type's static constructor to run first. A failure for
	/// one type is swallowed, so the remaining types are still processed. If GetTypes itself
	/// throws, the outer catch ends the run and no type is initialized.
	/// </summary>
	public static void Run()
	{
		Assembly assembly = Assembly.GetExecutingAssembly();
	
		try
		{
			Type[] types = assembly.GetTypes();
			foreach( Type type in types )
			{
				try
				{
					// A method on an open generic type definition cannot be invoked, so those
					// types are skipped.
					if( !type.IsGenericType )
					{
						MethodInfo method = type.GetMethod( "____ForceInit____" );
						if( null != method )
							method.Invoke( null, null );
					}
				}
				// Eat static constructor Exceptions
				catch( System.Exception )
				{
				}
			}
		}
		catch( System.Exception )
		{
		}
	}
}

public class Package
{
	/// <summary>
	/// The Delphi package is loaded only for its side effects; its handle is not kept.
	/// </summary>
	public const string DelphiPackageName = "InstrumentLabPkg260.bpl";
	/// <summary>
	/// This name is also the library that every DllImport below binds to, so renaming it changes
	/// where those entry points are resolved.
	/// </summary>
	public const string VSPackageName = "VSInstrumentLabPkg260.bpl";
	/// <summary>
	/// Zero means the package has not been loaded yet; any other value is the cached handle of the
	/// VS package.
	/// </summary>
	static IntPtr	_LibraryHandle = IntPtr.Zero;
	/// <summary>
	/// Loads both packages on the first call and caches only the second handle. If that load
	/// returns zero, the next call tries both loads again.
	/// </summary>
	public static IntPtr Get_Package()
	{
		if( _LibraryHandle == IntPtr.Zero )
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			Vcl.Imports.VCL_LoadLibrary( assembly, DelphiPackageName );
			_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( assembly, VSPackageName );
		}

		return _LibraryHandle;
	}

	/// <summary>
	/// Runs the static constructors of the three packages this one depends on before loading its
	/// own libraries.
	/// </summary>
	static Package()
	{
		Ixvotix.BasicLab.Package.____ForceInit____();
		Ixvotix.UserLabBasic.Package.____ForceInit____();
		Ixvotix.InstrumentLabDigital.Package.____ForceInit____();
		Get_Package();
	}

	/// <summary>
	/// Has an empty body; calling it only guarantees that the static constructor has run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
}

[ToolboxItem(false)]
[Description("Angular hand properties class.")]
public class AngularHand : Ixvotix.BasicLab.BasicControlProperty
{
	/// <summary>
	/// While this is non-null, property writes are buffered here instead of going to the native
	/// object, and reads prefer values assigned here.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	/// <summary>
	/// Holds one slot for each plain property of this level. IsAssigned separates a value that was
	/// set from one that was never touched, so untouched properties fall back to native values or
	/// defaults.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool>	Visible;
		public Vcl.VclTmpStorage<Color>	Color;
	}

	public static void ____ForceInit____()
	{
	}
	public override bool Get_Has_Storage()
	{
		return !( __VCL_TMP_Storage__ == null );
	}
	/// <summary>
	/// Creates storage only if none exists, so buffered values already present are never
	/// overwritten. When a handle exists, the current native values are copied in. Without a handle
	/// the slots stay unassigned and the getters keep returning their defaults. The base class then
	/// does the same for its own level.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Result = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				Result.Visible.Set( Visible );
				Result.Color.Set( Color );
			}

			__VCL_TMP_Storage__ = Result;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	/// <summary>
	/// Acts only when both a handle and storage exist. The field is cleared before the values are
	/// applied; otherwise the setters would see storage and write back into it instead of calling
	/// the native object. Unassigned slots leave the native values unchanged.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr LHandle = Get_Own_Handle();
		if( ( LHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( Storage.Visible.IsAssigned() )
				Visible = Storage.Visible.Get();

			if( Storage.Color.IsAssigned() )
				Color = Storage.Color.Get();

		}
		base.VCL_PopulateFromStorage();
	}
	/// <summary>
	/// The sub-objects of each size, shadow and animation property are owned by this hand and are
	/// rebuilt on every assignment.
	/// </summary>
	Ixvotix.BasicLab.ElementSize __m_VCL_Length;
	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies the head length of the hand.")]
	public virtual Ixvotix.BasicLab.ElementSize Length
	{
		get
		{
			return __m_VCL_Length;
		}
		set
		{
			// The old child is detached, and a new element bound to this hand under the property
			// name copies the value. The old element is then disposed, and so is the passed-in
			// value, so callers must not use the object they assigned afterwards.
			Ixvotix.BasicLab.ElementSize LOldValue = __m_VCL_Length;
			Remove_VCL_Child( __m_VCL_Length );
			__m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length", value );
			Vcl.VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	Ixvotix.BasicLab.ElementSize __m_VCL_TailLength;
	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies the tail length of the hand.")]
	public virtual Ixvotix.BasicLab.ElementSize TailLength
	{
		get
		{
			return __m_VCL_TailLength;
		}
		set
		{
			Ixvotix.BasicLab.ElementSize LOldValue = __m_VCL_TailLength;
			Remove_VCL_Child( __m_VCL_TailLength );
			__m_VCL_TailLength = new Ixvotix.BasicLab.ElementSize( this, "TailLength", value );
			Vcl.VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	Ixvotix.BasicLab.ElementSize __m_VCL_TipWidth;
	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies the tip width of the hand.")]
	public virtual Ixvotix.BasicLab.ElementSize TipWidth
	{
		get
		{
			return __m_VCL_TipWidth;
		}
		set
		{
			Ixvotix.BasicLab.ElementSize LOldValue = __m_VCL_TipWidth;
			Remove_VCL_Child( __m_VCL_TipWidth );
			__m_VCL_TipWidth = new Ixvotix.BasicLab.ElementSize( this, "TipWidth", value );
			Vcl.VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	Ixvotix.BasicLab.ElementSize __m_VCL_TailIndentSize;
	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies the size of the tail indent of the hand.")]
	public virtual Ixvotix.BasicLab.ElementSize TailIndentSize
	{
		get
		{
			return __m_VCL_TailIndentSize;
		}
		set
		{
			Ixvotix.BasicLab.ElementSize LOldValue = __m_VCL_TailIndentSize;
			Remove_VCL_Child( __m_VCL_TailIndentSize );
			__m_VCL_TailIndentSize = new Ixvotix.BasicLab.ElementSize( this, "TailIndentSize", value );
			Vcl.VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	Ixvotix.BasicLab.ElementSize __m_VCL_TailWidth;
	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies the tail width of the hand.")]
	public virtual Ixvotix.BasicLab.ElementSize TailWidth
	{
		get
		{
			return __m_VCL_TailWidth;
		}
		set
		{
			Ixvotix.BasicLab.ElementSize LOldValue = __m_VCL_TailWidth;
			Remove_VCL_Child( __m_VCL_TailWidth );
			__m_VCL_TailWidth = new Ixvotix.BasicLab.ElementSize( this, "TailWidth", value );
			Vcl.VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	ElementShadow __m_VCL_Shadow;
	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies how the shadow will be displayed.")]
	public virtual ElementShadow Shadow
	{
		get
		{
			return __m_VCL_Shadow;
		}
		set
		{
			ElementShadow LOldValue = __m_VCL_Shadow;
			Remove_VCL_Child( __m_VCL_Shadow );
			__m_VCL_Shadow = new ElementShadow( this, "Shadow", value );
			Vcl.VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	HandAnimation __m_VCL_Animation;
	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies the animation effects for the hand.")]
	public virtual HandAnimation Animation
	{
		get
		{
			return __m_VCL_Animation;
		}
		set
		{
			HandAnimation LOldValue = __m_VCL_Animation;
			Remove_VCL_Child( __m_VCL_Animation );
			__m_VCL_Animation = new HandAnimation( this, "Animation", value );
			Vcl.VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies if the hand is visible.")]
	[DefaultValue(true)]
	public virtual bool Visible
	{
		get
		{
			return __VCL_Getter_Visible(true);
		}
		set
		{
			// The first write made without a handle creates storage lazily. Once storage exists,
			// writes go there even if a handle has since been attached, until
			// VCL_PopulateFromStorage flushes and clears it.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Visible.Set( value );
				return;
			}

            Ixvotix.InstrumentLab.LocalImports.AngularHand.ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Visible( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Looks in order at an assigned storage slot, then the native object if a handle exists, then
	/// the caller's default.
	/// </summary>
	protected bool __VCL_Getter_Visible(bool _default_value_)
	{
		if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Visible.IsAssigned() )
			return __VCL_TMP_Storage__.Visible.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.InstrumentLab.LocalImports.AngularHand.ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Visible( Get_Own_Handle() );

		return _default_value_;
	}

	[Browsable( true )]
	[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies the color of the hand.")]
	[DefaultValue(typeof( System.Drawing.Color ), "Red")]
	public virtual System.Drawing.Color Color
	{
		get
		{
			return __VCL_Getter_Color(System.Drawing.Color.Red);
		}
		set
		{
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Color.Set( value );
				return;
			}

            // Packs the color as 32-bit ARGB: B in bits 0-7, G in bits 8-15, R in bits 16-23, A in
            // bits 24-31. For example, opaque Red (A=255, R=255, G=0, B=0) becomes 0xFFFF0000.
            Ixvotix.InstrumentLab.LocalImports.AngularHand.ILAnalogInstrument_o_TILAngularHand_o_SetProperty_o_Color( Get_Own_Handle(), value.B | (((uint) value.G ) << 8) | (((uint) value.R ) << 16) | (((uint) value.A ) << 24) );
		}
	}

	protected System.Drawing.Color __VCL_Getter_Color(System.Drawing.Color _default_value_)
	{
		if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Color.IsAssigned() )
			return __VCL_TMP_Storage__.Color.Get();

		// The native ARGB value is converted back through GetFromAlphaColorVCL. With no handle and
		// no assigned slot, the getter returns Red as passed by Color.
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.AngularHand.ILAnalogInstrument_o_TILAngularHand_o_GetProperty_o_Color( Get_Own_Handle() ) );

		return _default_value_;
	}

	/// <summary>
	/// Discards buffered values without applying them, then cascades the same reset to every owned
	/// sub-property and to the base class.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		((Vcl.VclProperty)__m_VCL_Length).VCL_DestroyIntStorage();
		((Vcl.VclProperty)__m_VCL_TailLength).VCL_DestroyIntStorage();
		((Vcl.VclProperty)__m_VCL_TipWidth).VCL_DestroyIntStorage();
		((Vcl.VclProperty)__m_VCL_TailIndentSize).VCL_DestroyIntStorage();
		((Vcl.VclProperty)__m_VCL_TailWidth).VCL_DestroyIntStorage();
		((Vcl.VclProperty)__m_VCL_Shadow).VCL_DestroyIntStorage();
		((Vcl.VclProperty)__m_VCL_Animation).VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	/// <summary>
	/// If the container is buffering, this hand buffers too. When copying from other, the
	/// sub-objects are cloned from other's. Plain values are taken only from slots other has
	/// assigned, or read through its getters if other has no storage at this level but still
	/// reports storage or has a handle. Without other, fresh sub-objects are created.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, AngularHand other )
	{
		if( ( container != null ) && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			__m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length", other.Length );
			__m_VCL_TailLength = new Ixvotix.BasicLab.ElementSize( this, "TailLength", other.TailLength );
			__m_VCL_TipWidth = new Ixvotix.BasicLab.ElementSize( this, "TipWidth", other.TipWidth );
			__m_VCL_TailIndentSize = new Ixvotix.BasicLab.ElementSize( this, "TailIndentSize", other.TailIndentSize );
			__m_VCL_TailWidth = new Ixvotix.BasicLab.ElementSize( this, "TailWidth", other.TailWidth );
			__m_VCL_Shadow = new ElementShadow( this, "Shadow", other.Shadow );
			__m_VCL_Animation = new HandAnimation( this, "Animation", other.Animation );
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
					Visible = other.__VCL_TMP_Storage__.Visible.Get();

				if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
				{
					Color = other.__VCL_TMP_Storage__.Color.Get();
				}
			}
			else
			if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
				Visible = other.Visible;
				Color = other.Color;
			}
		}
		else
		{
			__m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length" );
			__m_VCL_TailLength = new Ixvotix.BasicLab.ElementSize( this, "TailLength" );
			__m_VCL_TipWidth = new Ixvotix.BasicLab.ElementSize( this, "TipWidth" );
			__m_VCL_TailIndentSize = new Ixvotix.BasicLab.ElementSize( this, "TailIndentSize" );
			__m_VCL_TailWidth = new Ixvotix.BasicLab.ElementSize( this, "TailWidth" );
			__m_VCL_Shadow = new ElementShadow( this, "Shadow" );
			__m_VCL_Animation = new HandAnimation( this, "Animation" );
		}
	}
	/// <summary>
	/// Maps the native class name to this .NET type. This runs on first use or through
	/// ____ForceInit____.
	/// </summary>
	static AngularHand()
	{
		Vcl.TGlobalMap.RegisterVclName("TILAngularHand","Ixvotix.InstrumentLab.AngularHand");
	}

	/// <summary>
	/// Starts with storage, so every value is buffered until a handle is attached. The call below
	/// passes a null container, so it leaves that storage in place.
	/// </summary>
	public AngularHand()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	/// <summary>
	/// Gets storage only if the container reports storage; otherwise writes go to the handle once
	/// one exists.
	/// </summary>
	public AngularHand( Vcl.IVclContainer container ) : base(container)
	{
		_VCL_InitMembers( container, null );
	}
	public AngularHand( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
	{
		_VCL_InitMembers( container, null );
	}
	public AngularHand( Vcl.IVclContainer container, string property_name, AngularHand other ) : base(container, property_name, other)
	{
		_VCL_InitMembers( container, other );
	}
	public AngularHand( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
	{
		_VCL_InitMembers( container, null );
	}
	public AngularHand( Vcl.IVclContainer container, IntPtr handle, AngularHand other ) : base(container, handle, other)
	{
		_VCL_InitMembers( container, other );
	}
	public AngularHand( IntPtr handle ) : base(handle)
	{
		_VCL_InitMembers( null, null );
	}
	~AngularHand()
	{
		Dispose( false );
	}
	/// <summary>
	/// Disposes each owned sub-property before the base class releases its own resources.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Length );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_TailLength );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_TipWidth );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_TailIndentSize );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_TailWidth );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Shadow );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Animation );
		base.__INT_Disposed( disposing );
	}
}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
	class OptionalAngularHand
	{
		/// <summary>
		/// System.Boolean is marshaled with the default P/Invoke rule for bool, as a 4-byte Win32
		/// BOOL.
		/// </summary>
		[DllImport( Package.VSPackageName, SetLastError=true )]
		public static extern System.Boolean ILAnalogClock_o_TILOptionalAngularHand_o_GetProperty_o_Visible( System.IntPtr _Instance );
		[DllImport( Package.VSPackageName, SetLastError=true )]
		public static extern void ILAnalogClock_o_TILOptionalAngularHand_o_SetProperty_o_Visible( System.IntPtr _Instance, System.Boolean _Value );
	}
}
namespace Ixvotix.InstrumentLab
{
/// <summary>
/// Re-declares Visible with its own designer attributes; the getter, the setter and the default of
/// true behave exactly as in AngularHand.
/// </summary>
[ToolboxItem(false)]
[Description("Optional gauge hand properties class.")]
public class OptionalAngularHand : AngularHand
{
	public static void ____ForceInit____()
	{
	}
	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies if the hand is visible.")]
	[DefaultValue(true)]
	public override bool Visible
	{
		get
		{
			return __VCL_Getter_Visible(true);
		}
		set
		{
			base.Visible = value;
		}
	}

	/// <summary>
	/// Registers the native class name; the constructors below add nothing beyond the base
	/// constructors.
	/// </summary>
	static OptionalAngularHand()
	{
		Vcl.TGlobalMap.RegisterVclName("TILOptionalAngularHand","Ixvotix.InstrumentLab.OptionalAngularHand");
	}

	public OptionalAngularHand() : base()
	{
	}
	public OptionalAngularHand( Vcl.IVclContainer container ) : base(container)
	{
	}
	public OptionalAngularHand( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
	{
	}
	public OptionalAngularHand( Vcl.IVclContainer container, string property_name, OptionalAngularHand other ) : base(container, property_name, other)
	{
	}
	public OptionalAngularHand( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
	{
	}
	public OptionalAngularHand( Vcl.IVclContainer container, IntPtr handle, OptionalAngularHand other ) : base(container, handle, other)
	{
	}
	public OptionalAngularHand( IntPtr handle ) : base(handle)
	{
	}
}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
	class ClockHand
	{
		[DllImport( Package.VSPackageName, SetLastError=true )]
		public static extern System.Boolean ILAnalogClock_o_TILClockHand_o_GetProperty_o_Discrete( System.IntPtr _Instance );
		[DllImport( Package.VSPackageName, SetLastError=true )]
		public static extern void ILAnalogClock_o_TILClockHand_o_SetProperty_o_Discrete( System.IntPtr _Instance, System.Boolean _Value );
	}
}
namespace Ixvotix.InstrumentLab
{
/// <summary>
/// Adds the Discrete property with its own private storage object, separate from the one in
/// AngularHand. Get_Has_Storage here reports only this level's storage, and the populate and
/// destroy overrides handle this level before chaining to the base.
/// </summary>
[ToolboxItem(false)]
[Description("Clock hand properties class.")]
public class ClockHand : OptionalAngularHand
{
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool>	Discrete;
	}

	public static void ____ForceInit____()
	{
	}
	public override bool Get_Has_Storage()
	{
		return !( __VCL_TMP_Storage__ == null );
	}
	/// <summary>
	/// This level's snapshot is taken first, then AngularHand's snapshot through the base call.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Result = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				Result.Discrete.Set( Discrete );
			}

			__VCL_TMP_Storage__ = Result;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage()
	{
		IntPtr LHandle = Get_Own_Handle();
		if( ( LHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( Storage.Discrete.IsAssigned() )
				Discrete = Storage.Discrete.Get();

		}
		base.VCL_PopulateFromStorage();
	}
	[Browsable( true )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description("Specifies if the hand is discrete.")]
	[DefaultValue(false)]
	public virtual bool Discrete
	{
		get
		{
			return __VCL_Getter_Discrete(false);
		}
		set
		{
			// Buffers the same way as AngularHand.Visible: without a handle, storage is created on
			// the first write.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Discrete.Set( value );
				return;
			}

            Ixvotix.InstrumentLab.LocalImports.ClockHand.ILAnalogClock_o_TILClockHand_o_SetProperty_o_Discrete( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Without storage or a handle, returns the default, which Discrete passes as false.
	/// </summary>
	protected bool __VCL_Getter_Discrete(bool _default_value_)
	{
		if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Discrete.IsAssigned() )
			return __VCL_TMP_Storage__.Discrete.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.InstrumentLab.LocalImports.ClockHand.ILAnalogClock_o_TILClockHand_o_GetProperty_o_Discrete( Get_Own_Handle() );

		return _default_value_;
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	/// <summary>
	/// Handles only Discrete; AngularHand's constructor has already set up the inherited members
	/// and values.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, ClockHand other )
	{
		if( ( container != null ) && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Discrete.IsAssigned() )
				{
					Discrete = other.__VCL_TMP_Storage__.Discrete.Get();
				}
			}
			else
			if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
				Discrete = other.Discrete;
			}
		}
	}
	static ClockHand()
	{
		Vcl.TGlobalMap.RegisterVclName("TILClockHand","Ixvotix.InstrumentLab.ClockHand");
	}

	/// <summary>
	/// AngularHand's parameterless constructor runs first and creates its own storage; this level
	/// then creates a second one for Discrete.
	/// </summary>
	public ClockHand()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public ClockHand( Vcl.IVclContainer container ) : base(container)
	{
		_VCL_InitMembers( container, null );
	}
	public ClockHand( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
	{
		_VCL_InitMembers( container, null );
	}
	public ClockHand( Vcl.IVclContainer container, string property_name, ClockHand other ) : base(container, property_name, other)
	{
		_VCL_InitMembers( container, other );
	}
	public ClockHand( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
	{
		_VCL_InitMembers( container, null );
	}
	public ClockHand( Vcl.IVclContainer container, IntPtr handle, ClockHand other ) : base(container, handle, other)
	{
		_VCL_InitMembers( container, other );
	}
	public ClockHand( IntPtr handle ) : base(handle)
	{
		_VCL_InitMembers( null, null );
	}
}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
	class ExternalClockHand
	{
		/// <summary>
		/// The color crosses as a UInt32 in the same ARGB layout that AngularHand.Color packs.
		/// </summary>
		[DllImport( Package.VSPackageName, SetLastError=true )]
		public static extern System.UInt32 ILAnalogClock_o_TILExternalClockHand_o_GetProperty_o_Color( System.IntPtr _Instance );
		[DllImport( Package.VSPackageName, SetLastError=true )]
		public static extern void ILAnalogClock_o_TILExternalClockHand_o_SetProperty_o_Color( System.IntPtr _Instance, System.UInt32 _Value );
	}
}
namespace Ixvotix.InstrumentLab
{
/// <summary>
/// Changes only the default color. The getter passes Blue as the fallback, so an instance with no
/// assigned slot and no handle reads Blue, and writes go through AngularHand.Color.
/// </summary>
[ToolboxItem(false)]
[Description("External clock hand properties class.")]
public class ExternalClockHand : ClockHand
{
	public static void ____ForceInit____()
	{
	}
	[Browsable( true )]
	[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design",typeof(UITypeEditor) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[DefaultValue(typeof( System.Drawing.Color ), "Blue")]
	public override System.Drawing.Color Color
	{
		get
		{
			return __VCL_Getter_Color(System.Drawing.Color.Blue);
		}
		set
		{
			base.Color = value;
		}
	}

	static ExternalClockHand()
	{
		// The constructors below only chain to ClockHand's and add no members of their own.
		Vcl.TGlobalMap.RegisterVclName("TILExternalClockHand","Ixvotix.InstrumentLab.ExternalClockHand");
	}

	public ExternalClockHand() : base()
	{
	}
	public ExternalClockHand( Vcl.IVclContainer container ) : base(container)
	{
	}
	public ExternalClockHand( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
	{
	}
	public ExternalClockHand( Vcl.IVclContainer container, string property_name, ExternalClockHand other ) : base(container, property_name, other)
	{
	}
	public ExternalClockHand( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
	{
	}
	public ExternalClockHand( Vcl.IVclContainer container, IntPtr handle, ExternalClockHand other ) : base(container, handle, other)
	{
	}
	public ExternalClockHand( IntPtr handle ) : base(handle)
	{
	}
}
}
