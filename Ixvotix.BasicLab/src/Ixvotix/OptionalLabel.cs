/*
 * Wraps two native label settings: BasicOptionalLabel carries Visible and a Font child, and
 * OptionalLabel adds Text. Each class keeps its own private store of pending values, so the
 * Visible and Text stores are separate objects. Each override of VCL_PopulateStorage,
 * VCL_PopulateFromStorage and VCL_DestroyIntStorge handles its own store before calling the base.
 * Reads check the store, then the native object, then a default: true for Visible and an empty
 * string for Text. Base constructors run first, so BasicOptionalLabel sets up Font and Visible
 * before OptionalLabel handles Text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

using Ixvotix.SignalLab;
namespace Ixvotix
{
namespace SignalLab
{
namespace LocalImports
{
/// <summary>
/// P/Invoke entry points into the native package for the label's Font and Visible; Font crosses as
/// a raw pointer.
/// </summary>
internal class BasicOptionalLabel
{
    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Font", SetLastError = true)]
    public static extern IntPtr LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Font(IntPtr _Instance);

    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Font", SetLastError = true)]
    public static extern void LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Font(IntPtr _Instance, IntPtr _Value);

    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Visible", SetLastError = true)]
    public static extern bool LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Visible(IntPtr _Instance);

    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Visible", SetLastError = true)]
    public static extern void LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Visible(IntPtr _Instance, bool _Value);
}
}

[Description(@"Optional Label properties class.")]
[ToolboxItem(false)]
public partial class BasicOptionalLabel : Vcl.VclProperty
{
	/// <summary>
	/// Holds Visible while there is nowhere native to write it.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> Visible;
	}

	/// <summary>
	/// Font child owned by this label, created in every constructor and released in __INT_Disposed.
	/// </summary>
	private VclFont __m_VCL_Font = null;

	private BasicOptionalLabel.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	static BasicOptionalLabel()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLBasicOptionalLabel", "Ixvotix.SignalLab.BasicOptionalLabel" );
	}

	public static void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			BasicOptionalLabel.__T_VCL_TMP_STORAGE__ TmpStore__ = new BasicOptionalLabel.__T_VCL_TMP_STORAGE__();
			// Without a handle the new store starts with Visible unassigned, so a later replay
			// does not touch the native value.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				{
					TmpStore__.Visible.Set(Visible);
				}
			}
			__VCL_TMP_Storage__ = TmpStore__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr LocalHandle__ = Get_Own_Handle();
		if(( LocalHandle__ != IntPtr.Zero )
		&& ( __VCL_TMP_Storage__ != null  )
		)
		{
			BasicOptionalLabel.__T_VCL_TMP_STORAGE__ CurrentStore__ = __VCL_TMP_Storage__;
			// Cleared before replaying, so the Visible setter takes the native path instead of
			// refilling the store.
			__VCL_TMP_Storage__ = null;
			if( CurrentStore__.Visible.IsAssigned() )
			{
				Visible = CurrentStore__.Visible.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[Browsable(true)]
	[DefaultValue(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description(@"Specifies the visibility of the label.")]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
	public virtual bool Visible
	{
		get
		{
			return __VCL_Getter_Visible( true );
		}
		set
		{
			// Only a missing handle creates a store. An existing store, such as the one the
			// parameterless constructor makes, keeps catching writes even after a handle appears,
			// until VCL_PopulateFromStorage clears it.
			if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new BasicOptionalLabel.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Visible.Set(value);
				return;
			}
			LocalImports.BasicOptionalLabel.LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Visible(Get_Own_Handle(), value);
		}
	}

	/// <summary>
	/// Example: with no store and no handle, this returns the true that the Visible getter passes
	/// in.
	/// </summary>
	protected bool __VCL_Getter_Visible( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Visible.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.BasicOptionalLabel.LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Visible( Get_Own_Handle() );

		return _default_value_;
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description(@"Specifies the Font of the label.")]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
	public virtual VclFont Font
	{
		get
		{
			return __m_VCL_Font;
		}
		set
		{
			// The new Font is built from value before the old one is disposed, and then value is
			// disposed, so callers give up the object they assign.
			IDisposable OldValue__ = __m_VCL_Font;
			Remove_VCL_Child( __m_VCL_Font );
			__m_VCL_Font = new Vcl.VclFont( this, "Font", value );
			VclProperty.DisposeElement<IDisposable>( ref OldValue__ );
			value.Dispose();
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		// Pending Visible is discarded first, then the Font's storage, then the base class's.
		__VCL_TMP_Storage__ = null;
		__m_VCL_Font.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// A container that reports storage gives this label a store too, so its values are held
	/// instead of being sent to native.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, BasicOptionalLabel other )
	{
		/* component initialization code { */
		if( container != null )
		if( container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new BasicOptionalLabel.__T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			// Font comes from the source whenever there is one, whatever state the source's store
			// is in.
			__m_VCL_Font = new VclFont( this, "Font", other.Font );
			// Only assigned values are copied from a source's store. When the source has no store,
			// its Visible is read through the property if it reports storage or has a handle.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if(other.__VCL_TMP_Storage__.Visible.IsAssigned())
					Visible = other.__VCL_TMP_Storage__.Visible.Get();

			}
			else if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ))
			{
				Visible = other.Visible;
			}
		}
		else
		{
			__m_VCL_Font = new VclFont( this, "Font" );
		}
		/* } component initialization code */
	}

	public BasicOptionalLabel() : base()
	{
		__VCL_TMP_Storage__ = new BasicOptionalLabel.__T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public BasicOptionalLabel(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers( container, null );
	}

	public BasicOptionalLabel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers( container, null );
	}

	public BasicOptionalLabel(Vcl.IVclContainer container, string property_name, BasicOptionalLabel other) : base(container, property_name, other)
	{
		_VCL_InitMembers( container, other );
	}

	public BasicOptionalLabel(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers( container, null );
	}

	public BasicOptionalLabel(Vcl.IVclContainer container, IntPtr handle, BasicOptionalLabel other) : base(container, handle, other)
	{
		_VCL_InitMembers( container, other );
	}

	public BasicOptionalLabel(IntPtr handle) : base(handle)
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// On the finalizer path, Dispose(false) leads to __INT_Disposed, which releases the Font
	/// before the base class.
	/// </summary>
	~BasicOptionalLabel()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed(bool disposing)
	{
		VclProperty.DisposeElement<Vcl.VclFont>( ref __m_VCL_Font );
		base.__INT_Disposed(disposing);
	}

}

[Description(@"Optional Label properties class.")]
[ToolboxItem(false)]
public partial class OptionalLabel : BasicOptionalLabel
{
	/// <summary>
	/// Separate from BasicOptionalLabel's store, which is private to that class; this one holds
	/// only Text.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<string> Text;
	}

	private OptionalLabel.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	static OptionalLabel()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLOptionalLabel", "Ixvotix.SignalLab.OptionalLabel" );
	}

	/// <summary>
	/// Declared new because it hides the base class's static method of the same name; calling it
	/// runs this class's static constructor.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Reports only this class's Text store.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			OptionalLabel.__T_VCL_TMP_STORAGE__ TmpStore__ = new OptionalLabel.__T_VCL_TMP_STORAGE__();
			// Text is read from native before the field is set, because the getter would otherwise
			// return the empty store's value.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				{
					TmpStore__.Text.Set(Text);
				}
			}
			__VCL_TMP_Storage__ = TmpStore__;
		}
		// The base call then captures Visible into BasicOptionalLabel's own store.
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr LocalHandle__ = Get_Own_Handle();
		if(( LocalHandle__ != IntPtr.Zero )
		&& ( __VCL_TMP_Storage__ != null  )
		)
		{
			OptionalLabel.__T_VCL_TMP_STORAGE__ CurrentStore__ = __VCL_TMP_Storage__;
			// Detached first so the Text setter below writes to native; the base call then replays
			// Visible the same way.
			__VCL_TMP_Storage__ = null;
			if( CurrentStore__.Text.IsAssigned() )
			{
				Text = CurrentStore__.Text.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[Browsable(true)]
	[DefaultValue("")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description(@"Specifies the Text of the label.")]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
	public virtual string Text
	{
		get
		{
			return __VCL_Getter_Text( "" );
		}
		set
		{
			// Same nested-if rule as Visible: a store is created only while there is no handle.
			if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new OptionalLabel.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Text.Set(value);
				return;
			}
			LocalImports.OptionalLabel.LPControl_o_TSLOptionalLabel_o_SetProperty_o_Text(Get_Own_Handle(), value);
		}
	}

	protected string __VCL_Getter_Text( string _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Text.Get();

		// The native getter returns a pointer, which VCL_GetStringFromInstance_Release turns into
		// the managed string.
		if( Get_Own_Handle() != IntPtr.Zero )
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.OptionalLabel.LPControl_o_TSLOptionalLabel_o_GetProperty_o_Text( Get_Own_Handle() ) );

		return _default_value_;
	}

	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalLabel other )
	{
		/* component initialization code { */
		if( container != null )
		if( container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new OptionalLabel.__T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if(other.__VCL_TMP_Storage__.Text.IsAssigned())
					Text = other.__VCL_TMP_Storage__.Text.Get();

			}
			else if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ))
			{
				Text = other.Text;
			}
		}
		/* } component initialization code */
	}

	public OptionalLabel() : base()
	{
		// The base constructor has already made the Visible store; this adds the Text store so
		// both settings are held.
		__VCL_TMP_Storage__ = new OptionalLabel.__T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public OptionalLabel(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalLabel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalLabel(Vcl.IVclContainer container, string property_name, OptionalLabel other) : base(container, property_name, other)
	{
		_VCL_InitMembers( container, other );
	}

	public OptionalLabel(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalLabel(Vcl.IVclContainer container, IntPtr handle, OptionalLabel other) : base(container, handle, other)
	{
		_VCL_InitMembers( container, other );
	}

	public OptionalLabel(IntPtr handle) : base(handle)
	{
		_VCL_InitMembers( null, null );
	}

}

namespace LocalImports
{
internal class OptionalLabel
{
    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TSLOptionalLabel_o_GetProperty_o_Text", SetLastError = true)]
    public static extern IntPtr LPControl_o_TSLOptionalLabel_o_GetProperty_o_Text(IntPtr _Instance);

    /// <summary>
    /// The string is marshalled as a null-terminated UTF-16 pointer.
    /// </summary>
    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TSLOptionalLabel_o_SetProperty_o_Text", SetLastError = true)]
    public static extern void LPControl_o_TSLOptionalLabel_o_SetProperty_o_Text(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]string _Value);
}
}

}
}
