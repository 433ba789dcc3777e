/*
 * Wraps the size of a plain font for the designer and keeps it in one of two places: a private
 * storage object before the native handle exists, and the native object through an imported getter
 * and setter afterwards. Reads and writes of Size go through one helper and one setter that check
 * storage before the handle. A storage snapshot can be taken from the handle, and the stored value
 * is written back once a handle is present. Copies from another GPFont take only values that were
 * really assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
[ToolboxItem(false), Description("GDI+ font properties class.")]
public class GPFont : Ixvotix.SignalLab.GPSimpleFont
{
		/// <summary>
		/// Each VclTmpStorage field records both a value and whether it was set, which decides what
		/// is written to the handle later.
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
	/// Registers the mapping from the native class name to this type once; ____ForceInit____ is
	/// empty and exists only so a call can run this static constructor.
	/// </summary>
	static GPFont()
	{
		Vcl.TGlobalMap.RegisterVclName("TLPGPFont", "Ixvotix.SignalLab.GPFont");
	}
	
	public static void ____ForceInit____() { }
	
	public override Boolean Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}
	
	/// <summary>
	/// Reads Size before the storage field is assigned, so the getter still reaches the native
	/// object rather than the new, empty storage.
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
		// Nothing is written back without both a handle and storage; clearing the field first
		// sends the assignment below through the native setter.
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
			// The order matters: a missing handle forces storage, present storage absorbs the
			// write, and only the remaining case, handle with no storage, calls into the native
			// library.
			if( ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Size.Set( value );
				return;
			}
			
			LocalImports.GPFont.LPGDIPlusProperties_o_TLPGPFont_o_SetProperty_o_Size( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is storage, then handle, then the given default, so a stored value hides the
	/// native one until it is written back.
	/// </summary>
	protected int __VCL_Getter_Size( int _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			return __VCL_TMP_Storage__.Size.Get();
		}
		
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return LocalImports.GPFont.LPGDIPlusProperties_o_TLPGPFont_o_GetProperty_o_Size( Get_Own_Handle() );
		}
		
		return _default_value_;
	}
		
	/// <summary>
	/// Drops the storage field; values not yet written to a handle are gone afterwards.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Storage is created here only when the container has storage. An assigned size in other's
	/// storage takes priority over reading other.Size.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, GPFont other )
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
	/// The parameterless form always begins with storage, so values set before a handle exists are
	/// kept.
	/// </summary>
	public GPFont ()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public GPFont ( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}


	public GPFont ( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}


	public GPFont ( IVclContainer container, string property_name, GPFont other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}


	public GPFont ( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}


	public GPFont ( IVclContainer container, IntPtr handle, GPFont other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}


	/// <summary>
	/// With only a handle and no container, no storage is created and Size is read from and written
	/// to the native object right away.
	/// </summary>
	public GPFont ( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}


}

}

namespace Ixvotix.SignalLab.LocalImports
{
using System;
using System.Runtime.InteropServices;


internal class GPFont
{
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static System.Int32 LPGDIPlusProperties_o_TLPGPFont_o_GetProperty_o_Size(System.IntPtr _Instance);
	[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)] 
    public extern static void LPGDIPlusProperties_o_TLPGPFont_o_SetProperty_o_Size(System.IntPtr _Instance, System.Int32 _Value);
}

}
