/*
 * Keeps a brush font's size either in a local storage object, while no native handle is available,
 * or in the native object, reached through two imported calls, once a handle exists. The Size
 * property and its getter helper choose the place on every access. VCL_PopulateStorage copies the
 * native value into storage, and VCL_PopulateFromStorage later writes back whatever was assigned
 * and drops the storage. The constructors pick the starting mode from the container and can copy
 * the size from another instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
[ToolboxItem(false), Description("GDI+ font properties class.")]
public class GPBrushFont : Ixvotix.SignalLab.GPSimpleBrushFont
{
		/// <summary>
		/// Holds values set while the wrapper is in storage mode; IsAssigned tells which fields
		/// were actually set, so only those are written to the handle later.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> Size;
			public __T_VCL_TMP_STORAGE__()
			{
			}
		}
		
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// Runs once, before the type is first used, mapping the native class name to this .NET type;
	/// calling the empty ____ForceInit____ is enough to trigger it.
	/// </summary>
	static GPBrushFont()
	{
		Vcl.TGlobalMap.RegisterVclName("TLPGPBrushFont", "Ixvotix.SignalLab.GPBrushFont");
	}
	
	public static void ____ForceInit____() { }
	
	public override Boolean Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}
	
	/// <summary>
	/// Storage is created only when none exists, so a repeated call keeps values already stored;
	/// the size is read from the native side only if a handle exists, otherwise the new storage
	/// starts with nothing assigned.
	/// </summary>
	public override void VCL_PopulateStorage(Boolean InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ temp = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				temp.Size.Set( Size );
			}	
			__VCL_TMP_Storage__ = temp;
		}
		
		base.VCL_PopulateStorage(InvalidateHandle);
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		// Storage is detached before the write-back so that the Size setter, seeing no storage and
		// a live handle, writes to the native object instead of back into storage.
		if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ temp = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( temp.Size.IsAssigned() )
			{
				Size = temp.Size.Get();
			}
		}
		
		base.VCL_PopulateFromStorage();
	}
		
	[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design",  typeof( System.Drawing.Design.UITypeEditor ) ), Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies the size of the font.")]
	public virtual int Size
	{
		get
		{
			return __VCL_Getter_Size( 0 );
		}
		
		set
		{
			// With neither a handle nor storage, storage is created so the value is not lost; once
			// storage exists it takes the value even if a handle is present, and the native setter
			// runs only when storage is null and a handle exists.
			if( ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Size.Set( value );
				return;
			}
			
			LocalImports.GPBrushFont.LPGDIPlusProperties_o_TLPGPBrushFont_o_SetProperty_o_Size( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Checks storage first, then the native object, and returns the default only when neither
	/// exists; Size passes 0.
	/// </summary>
	protected int __VCL_Getter_Size( int _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			return __VCL_TMP_Storage__.Size.Get();
		}
		
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return LocalImports.GPBrushFont.LPGDIPlusProperties_o_TLPGPBrushFont_o_GetProperty_o_Size( Get_Own_Handle() );
		}
		
		return _default_value_;
	}
		
	/// <summary>
	/// Discards stored values without writing them to the handle, so a size held only in storage is
	/// lost.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// A container in storage mode puts this instance in storage mode too. From other, only a size
	/// it actually assigned in storage is copied; without storage, its size is read through the
	/// property when it has a handle.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, GPBrushFont other )
	{
		if( container != null && container.Get_Has_Storage() )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}
		
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null  )
			{
				if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
				{
					Size = other.__VCL_TMP_Storage__.Size.Get();
				}
			}
			else if( other.Get_Has_Storage()  || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				Size = other.Size;
			}
		}
	}
		
	/// <summary>
	/// Starts in storage mode because there is no handle yet, so a size set now is kept until a
	/// handle arrives.
	/// </summary>
	public GPBrushFont ()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public GPBrushFont ( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}


	public GPBrushFont ( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}


	public GPBrushFont ( IVclContainer container, string property_name, GPBrushFont other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}


	public GPBrushFont ( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}


	public GPBrushFont ( IVclContainer container, IntPtr handle, GPBrushFont other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	public GPBrushFont ( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}


}

}

namespace Ixvotix.SignalLab.LocalImports
{
using System;
using System.Runtime.InteropServices;


internal class GPBrushFont
{
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static System.Int32 LPGDIPlusProperties_o_TLPGPBrushFont_o_GetProperty_o_Size(System.IntPtr _Instance);
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static void LPGDIPlusProperties_o_TLPGPBrushFont_o_SetProperty_o_Size(System.IntPtr _Instance, System.Int32 _Value);
}

}
