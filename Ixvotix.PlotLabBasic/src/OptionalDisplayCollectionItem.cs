/*
 * Holds a display item's Visible flag either in a managed pending store or in the native object
 * behind its handle, depending on whether that handle exists yet. Reading and setting Visible
 * choose the store by that test. VCL_PopulateStorage snapshots the native value before the handle
 * goes away, and VCL_PopulateFromStorage replays pending values once a handle is present.
 * Constructors run _VCL_InitMembers to decide whether pending storage is needed and to copy
 * Visible from another item.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using Vcl;

namespace Ixvotix.PlotLab
{
[System.ComponentModel.ToolboxItem(false)]
[Description( "Optional (Visible/Invisible) display collection item." )]
public class OptionalDisplayCollectionItem : DisplaySelectableCollectionItem
{
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	[Browsable(true)]
	[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.DefaultValue( true )]
	[Description( "Specifies if the item will be visible." )]
	public virtual bool Visible
	{
		get
		{
			return __VCL_Getter_Visible(true);
		}

		set
		{
			// With no handle the value must be kept on the managed side, so storage is created on
			// the first write. Once storage exists, writes keep going there even after a handle
			// appears, until VCL_PopulateFromStorage clears it.
			if(( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Visible.Set( value );
			else
				global::Ixvotix.PlotLab.LocalImports.OptionalDisplayCollectionItem.SLDataDisplay_o_TSLOptionalDisplayCollectionItem_o_SetProperty_o_Visible( this.Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is a value set in pending storage, then the native property, then
	/// _default_value_. For a new item with no handle and nothing set, Visible reads true.
	/// </summary>
	protected bool __VCL_Getter_Visible(bool _default_value_)
	{
		if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Visible.IsAssigned()))
			return __VCL_TMP_Storage__.Visible.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return global::Ixvotix.PlotLab.LocalImports.OptionalDisplayCollectionItem.SLDataDisplay_o_TSLOptionalDisplayCollectionItem_o_GetProperty_o_Visible( this.Get_Own_Handle() );
		return _default_value_;
	}

	/// <summary>
	/// IsAssigned lets replay and copying tell a value set here from one never set, so an unset
	/// value leaves the native default alone.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> Visible;
	};

	static OptionalDisplayCollectionItem()
	{
		TGlobalMap.RegisterVclName( "TSLOptionalDisplayCollectionItem", "Ixvotix.PlotLab.OptionalDisplayCollectionItem" );
	}

	/// <summary>
	/// Has no body, but calling it still runs the static constructor first, which performs the name
	/// registration above.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Only the first call takes a snapshot. Reading Visible here goes to the native object
		// because storage is still null, and the snapshot is taken before the base class is told
		// to invalidate the handle.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ localVar = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				localVar.Visible.Set( Visible );
			}
			__VCL_TMP_Storage__ = localVar;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr handle = Get_Own_Handle();
		if(( handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
		{
			__T_VCL_TMP_STORAGE__ localStorage = __VCL_TMP_Storage__;
			// Storage is detached before replay. The Visible setter then sees a handle and no
			// storage, so it writes through to the native object instead of back into storage.
			__VCL_TMP_Storage__ = null;
			if( localStorage.Visible.IsAssigned() )
				Visible = localStorage.Visible.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	public override void VCL_DestroyIntStorage()
	{
		// Pending values are discarded without being applied.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	void _VCL_InitMembers( IVclContainer container, OptionalDisplayCollectionItem other )
	{
		// An item placed in a container that is still holding pending values gets its own storage,
		// so its later writes queue too.
		if( ( container != null ) && ( container.Get_Has_Storage() ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			// The other item's pending value is copied when it has one. Otherwise its live value
			// is read, which comes from its native object.
			if( other.__VCL_TMP_Storage__ != null)
			{
				if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
					Visible = other.__VCL_TMP_Storage__.Visible.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				Visible = other.Visible;
		}
	}

	public OptionalDisplayCollectionItem() : base()
	{
		// The parameterless form always starts with storage, so writes made before any handle is
		// attached are kept.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public OptionalDisplayCollectionItem( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalDisplayCollectionItem( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalDisplayCollectionItem( IVclContainer container, string property_name, OptionalDisplayCollectionItem other ) : base( container, property_name, (DisplaySelectableCollectionItem)other )
	{
		_VCL_InitMembers( container, other );
	}

	public OptionalDisplayCollectionItem( IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalDisplayCollectionItem( IVclContainer container, System.IntPtr handle, OptionalDisplayCollectionItem other ) : base( container, handle, (DisplaySelectableCollectionItem)other )
	{
		_VCL_InitMembers( container, other );
	}

	public OptionalDisplayCollectionItem( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
}
}
