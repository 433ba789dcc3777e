/*
 * Exposes the native collection item's Enabled flag as a designer property. While there is no
 * native handle, or while a pending store is attached, writes go into a private store.
 * VCL_PopulateFromStorage later detaches that store and replays the values that were assigned to
 * the native object. VCL_PopulateStorage does the reverse and captures the native value into a
 * fresh store. Reads check the store first, then the native object, then the default true.
 * Constructors decide up front whether a store exists, and copying constructors take only the
 * values the source actually has.
 */
using System;
using System.ComponentModel;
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
/// P/Invoke entry points into the native package that read and write Enabled on the object behind
/// an instance handle.
/// </summary>
internal class OptionalNamedCollectionItem
{
    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPOptionalNamedCollectionItem_o_GetProperty_o_Enabled", SetLastError = true)]
    public static extern bool LPComponent_o_TLPOptionalNamedCollectionItem_o_GetProperty_o_Enabled(IntPtr _Instance);

    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPOptionalNamedCollectionItem_o_SetProperty_o_Enabled", SetLastError = true)]
    public static extern void LPComponent_o_TLPOptionalNamedCollectionItem_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);
}
}

[Description(@"Optional named collection item.")]
[ToolboxItem(false)]
public partial class OptionalNamedCollectionItem : NamedCollectionItem
{
	/// <summary>
	/// Holds Enabled until it can be sent to the native object; IsAssigned separates a value that
	/// was set from one that never was.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> Enabled;
	}

	/// <summary>
	/// When null, values go straight to the native object; when non-null, they are held here, even
	/// if a handle already exists.
	/// </summary>
	private OptionalNamedCollectionItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	/// <summary>
	/// Maps the native class name to this managed type name; ____ForceInit____ is empty, and
	/// calling it only makes sure this static constructor has run.
	/// </summary>
	static OptionalNamedCollectionItem()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPOptionalNamedCollectionItem", "Ixvotix.SignalLab.OptionalNamedCollectionItem" );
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
			OptionalNamedCollectionItem.__T_VCL_TMP_STORAGE__ TmpStore__ = new OptionalNamedCollectionItem.__T_VCL_TMP_STORAGE__();
			// The native value is read before the new store is assigned to the field, because the
			// Enabled getter would otherwise read the empty store.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				{
					TmpStore__.Enabled.Set(Enabled);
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
			OptionalNamedCollectionItem.__T_VCL_TMP_STORAGE__ CurrentStore__ = __VCL_TMP_Storage__;
			// The store is detached before replaying, so the Enabled setter finds no store and
			// sends the value through the native setter instead of writing it back.
			__VCL_TMP_Storage__ = null;
			if( CurrentStore__.Enabled.IsAssigned() )
			{
				Enabled = CurrentStore__.Enabled.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[Browsable(true)]
	[DefaultValue(true)]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description(@"Enables/Disables the collection item.")]
	public virtual bool Enabled
	{
		get
		{
			return __VCL_Getter_Enabled( true );
		}
		set
		{
			// Nested ifs: a store is created only when there is no handle; with a handle and no
			// store, the value falls through to the native call.
			if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new OptionalNamedCollectionItem.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Enabled.Set(value);
				return;
			}
			LocalImports.OptionalNamedCollectionItem.LPComponent_o_TLPOptionalNamedCollectionItem_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
		}
	}

	protected bool __VCL_Getter_Enabled( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Enabled.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.OptionalNamedCollectionItem.LPComponent_o_TLPOptionalNamedCollectionItem_o_GetProperty_o_Enabled( Get_Own_Handle() );

		return _default_value_;
	}

	/// <summary>
	/// Drops pending values without applying them.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Example: a source whose store has Enabled unassigned leaves this item untouched; a source
	/// with a live handle and no store has Enabled read from native and written here.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalNamedCollectionItem other )
	{
		/* component initialization code { */
		if( container != null )
		if( container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new OptionalNamedCollectionItem.__T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if(other.__VCL_TMP_Storage__.Enabled.IsAssigned())
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();

			}
			else if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ))
			{
				Enabled = other.Enabled;
			}
		}
		/* } component initialization code */
	}

	public OptionalNamedCollectionItem() : base()
	{
		// Created before initialization, so values set on an item without a handle are kept until
		// VCL_PopulateFromStorage runs.
		__VCL_TMP_Storage__ = new OptionalNamedCollectionItem.__T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public OptionalNamedCollectionItem(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalNamedCollectionItem(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalNamedCollectionItem(Vcl.IVclContainer container, string property_name, OptionalNamedCollectionItem other) : base(container, property_name, other)
	{
		_VCL_InitMembers( container, other );
	}

	public OptionalNamedCollectionItem(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalNamedCollectionItem(Vcl.IVclContainer container, IntPtr handle, OptionalNamedCollectionItem other) : base(container, handle, other)
	{
		_VCL_InitMembers( container, other );
	}

	public OptionalNamedCollectionItem(IntPtr handle) : base(handle)
	{
		_VCL_InitMembers( null, null );
	}

}

}
}
