/*
 * Wraps one colour entry of a collection, keeping a System.Drawing.Color locally until a native
 * handle exists and exchanging it with the native object as a packed 32-bit unsigned integer
 * afterwards. The Color property's getter helper and setter decide on every access whether storage
 * or the handle holds the value. VCL_PopulateStorage and VCL_PopulateFromStorage move the colour
 * between the two sides. Instances are created through the collection class or copied from another
 * item, taking over only colours that were actually assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
[ToolboxItem(false), Description("ARGB Color collection item class.")]
public class GPColorItem : Vcl.VclCollectionItem
{
		/// <summary>
		/// Records whether a colour was assigned as well as its value, so an unset colour is never
		/// written to the handle.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
			public __T_VCL_TMP_STORAGE__()
			{
			}
		}
		
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	static GPColorItem()
	{
		Vcl.TGlobalMap.RegisterVclName("TLPGPColorItem", "Ixvotix.SignalLab.GPColorItem");
	}
	
	public static void ____ForceInit____() { }
	
	public override Boolean Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}
	
	/// <summary>
	/// Storage is created once; the colour is copied from the native side only when a handle
	/// exists, so items without a handle get empty storage.
	/// </summary>
	public override void VCL_PopulateStorage(Boolean InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ temp = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				temp.Color.Set( Color );
			}	
			__VCL_TMP_Storage__ = temp;
		}
		
		base.VCL_PopulateStorage(InvalidateHandle);
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		// Write-back needs both a handle and storage; the storage reference is cleared first so
		// the Color setter reaches the native setter.
		if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ temp = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( temp.Color.IsAssigned() )
			{
				Color = temp.Color.Get();
			}
		}
		
		base.VCL_PopulateFromStorage();
	}
		
	[Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design",  typeof( System.Drawing.Design.UITypeEditor ) ), Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies the color of the collection item.")]
	public virtual System.Drawing.Color Color
	{
		get
		{
			// Color.FromArgb with three arguments sets alpha to 255, so an item with neither
			// storage nor handle reports opaque black.
			return __VCL_Getter_Color( System.Drawing.Color.FromArgb( 0, 0, 0 ) );
		}
		
		set
		{
			// A missing handle forces storage; existing storage always takes the value, and the
			// native call below runs only when a handle is present and storage is null.
			if( ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Color.Set( value );
				return;
			}
			
			// Packs the channels as alpha, red, green, blue from high byte to low: A=255, R=0x12,
			// G=0x34, B=0x56 gives 0xFF123456.
			LocalImports.GPColorItem.LPGDIPlusProperties_o_TLPGPColorItem_o_SetProperty_o_Color( Get_Own_Handle(), value.B + ( (UInt32)value.G << 8 ) + ( (UInt32)value.R << 16 ) + ( (UInt32)value.A << 24 ) );
		}
	}

	protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			return __VCL_TMP_Storage__.Color.Get();
		}
		
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			// The native getter returns the packed unsigned integer, and
			// Vcl.Imports.GetFromAlphaColorVCL turns it into a Color.
			return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.GPColorItem.LPGDIPlusProperties_o_TLPGPColorItem_o_GetProperty_o_Color( Get_Own_Handle() ) );
		}
		
		return _default_value_;
	}
		
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Storage mode follows the container. From other, a colour is copied only if assigned in its
	/// storage; without that storage, it is read through its property when other has a handle.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, GPColorItem other )
	{
		if( container != null && container.Get_Has_Storage() )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}
		
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null  )
			{
				if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
				{
					Color = other.__VCL_TMP_Storage__.Color.Get();
				}
			}
			else if( other.Get_Has_Storage()  || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				Color = other.Color;
			}
		}
	}
		
	/// <summary>
	/// Begins in storage mode so that a colour set before the item gets a handle is kept.
	/// </summary>
	public GPColorItem ()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public GPColorItem ( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}


	public GPColorItem ( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}


	public GPColorItem ( IVclContainer container, string property_name, GPColorItem other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}


	public GPColorItem ( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}


	public GPColorItem ( IVclContainer container, IntPtr handle, GPColorItem other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	/// <summary>
	/// Used by the collection for an existing native item; no storage is created, so Color goes
	/// straight to that handle.
	/// </summary>
	public GPColorItem ( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}


}

}

namespace Ixvotix.SignalLab.LocalImports
{
using System;
using System.Runtime.InteropServices;


internal class GPColorItem
{
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static System.UInt32 LPGDIPlusProperties_o_TLPGPColorItem_o_GetProperty_o_Color(System.IntPtr _Instance);
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static void LPGDIPlusProperties_o_TLPGPColorItem_o_SetProperty_o_Color(System.IntPtr _Instance, System.UInt32 _Value);
}

}
