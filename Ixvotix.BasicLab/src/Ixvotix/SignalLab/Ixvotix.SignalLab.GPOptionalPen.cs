/*
 * Holds one pen setting, Enabled, either in a local storage object or in the native instance
 * behind the handle. While the storage object exists, reads and writes go to it. Once it is null
 * and a handle exists, they go through the two imported native functions. VCL_PopulateStorage
 * snapshots native values into storage, and VCL_PopulateFromStorage pushes them back and drops the
 * storage once a handle exists. The constructors choose the starting mode and copy from another
 * pen when one is given.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Vcl;
namespace Ixvotix.SignalLab
{
namespace LocalImports
{
    internal class GPOptionalPen
    {                       
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern bool LPGDIPlusProperties_o_TLPGPOptionalPen_o_GetProperty_o_Enabled( IntPtr _Instance );
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPOptionalPen_o_SetProperty_o_Enabled( IntPtr _Instance , bool _Value );
    }
}

/// <summary>
/// Optional GDI+ pen properties class.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Optional GDI+ pen properties class." )]
public class GPOptionalPen : Ixvotix.SignalLab.GPPen
{
	/// <summary>
	/// Per-property local cache. An entry is set only when a value is written or snapshotted, and
	/// its IsAssigned result decides whether it is later pushed or copied.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
	  public Vcl.VclTmpStorage<bool> Enabled;
	}
	/// <summary>
	/// Null means values go through the native handle. Non-null means they stay local, even when a
	/// handle exists.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	
	static GPOptionalPen()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPOptionalPen", "Ixvotix.SignalLab.GPOptionalPen" );
	}
	
	/// <summary>
	/// Calling this empty method makes the runtime run the static constructor first, so the name
	/// mapping is registered before use.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				// The storage is not yet assigned to the field, so reading Enabled here still goes
				// to the native side and captures its current value.
				Storage.Enabled.Set( Enabled );
			}
			__VCL_TMP_Storage__ = Storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr h = Get_Own_Handle();
		if( h != IntPtr.Zero )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			if( Storage != null )
			{
				// Cleared before assigning Enabled, because otherwise the setter would write the
				// value back into this storage instead of the native instance.
				__VCL_TMP_Storage__ = null;
					if( Storage.Enabled.IsAssigned() )
					{
						Enabled = Storage.Enabled.Get();
					}
			}
		}
		base.VCL_PopulateFromStorage();
	}
public GPOptionalPen()
{
// There is no container and no handle, so values start out in local storage.
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
_VCL_InitMembers( null, null );
}
public GPOptionalPen( Vcl.IVclContainer container )
 :base( container )
{
_VCL_InitMembers( container, null );
}
public GPOptionalPen( Vcl.IVclContainer container, string property_name ) 
 : base( container, property_name )
{
  _VCL_InitMembers( container, null );
}
public GPOptionalPen( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.GPOptionalPen other) 
 : base( container, property_name, other )
{
  _VCL_InitMembers( container, other );
}
public GPOptionalPen( Vcl.IVclContainer container, IntPtr handle ) 
 : base( container, handle )
{
  _VCL_InitMembers( container, null );
}
public GPOptionalPen( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.GPOptionalPen other) 
 : base( container, handle, other )
{
  _VCL_InitMembers( container, other );
}
public GPOptionalPen( IntPtr handle) 
 : base( handle )
{
_VCL_InitMembers( null, null );
}


	/// <summary>
	/// Storage wins over the handle, and the default is returned only when there is neither.
	/// </summary>
	protected bool __VCL_Getter_Enabled( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			return __VCL_TMP_Storage__.Enabled.Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return LocalImports.GPOptionalPen.LPGDIPlusProperties_o_TLPGPOptionalPen_o_GetProperty_o_Enabled( Get_Own_Handle() ); 
		}
			return _default_value_;
	}
		
	[Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Enables or disables the pen.")]
	public virtual bool Enabled
	{
		get { return __VCL_Getter_Enabled( false ) ; }
		set 
		{ 
			// Without a handle a write needs somewhere to go, so storage is created on demand.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) 
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.Enabled.Set( value );
				return;
			}
			LocalImports.GPOptionalPen.LPGDIPlusProperties_o_TLPGPOptionalPen_o_SetProperty_o_Enabled( Get_Own_Handle(), value ) ;
		}
	}
public override void VCL_DestroyIntStorge()
{
__VCL_TMP_Storage__ = null;
base.VCL_DestroyIntStorge();
}
void _VCL_InitMembers( Vcl.IVclContainer container, GPOptionalPen other )
{
  if( ( container != null ) && container.Get_Has_Storage() ) 
  {
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	}
	if( other != null )
	{
		if( other.__VCL_TMP_Storage__ != null ) 
		{
				if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) 
				{
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}
		}
		else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero) {
				Enabled = other.Enabled;
		}
	}
}
}
}
