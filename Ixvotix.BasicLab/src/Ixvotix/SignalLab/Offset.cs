/*
 * Exposes the two integer values of a native offset object, CX and CY, as designer-visible
 * properties. Each value lives either in a private temporary storage object or on the native side.
 * While storage exists, reads and writes use it. With no storage and a handle, they go through the
 * imported get and set calls. With neither, reads return 0 and a write creates storage.
 * VCL_PopulateStorage copies native values into new storage. VCL_PopulateFromStorage writes the
 * assigned values back once a handle exists and then drops the storage.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab
{
namespace LocalImports
{
/// <summary>
/// Native get and set entry points for CX and CY; each takes the native instance handle first.
/// </summary>
internal class Offset
{
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLOffset_o_GetProperty_o_CX", SetLastError=true)]
	public static extern int SLFilterTypes_o_TSLOffset_o_GetProperty_o_CX( IntPtr _Instance );
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLOffset_o_SetProperty_o_CX", SetLastError=true)]
	public static extern void SLFilterTypes_o_TSLOffset_o_SetProperty_o_CX(  IntPtr _Instance, int _Value );
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLOffset_o_GetProperty_o_CY", SetLastError=true)]
	public static extern int SLFilterTypes_o_TSLOffset_o_GetProperty_o_CY( IntPtr _Instance );
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLOffset_o_SetProperty_o_CY", SetLastError=true)]
	public static extern void SLFilterTypes_o_TSLOffset_o_SetProperty_o_CY(  IntPtr _Instance, int _Value );
}
// class Offset
} // LocalImports
[System.ComponentModel.Description("X, Y offsets property class.")]
[System.ComponentModel.ToolboxItem(false)]
public class Offset : Vcl.VclProperty
{
	static Offset()
	{
		TGlobalMap.RegisterVclName("TSLOffset", "Ixvotix.SignalLab.Offset");
	}
	public static void ____ForceInit____() {}
	public override Boolean Get_Has_Storage()
	{
		return !(__VCL_TMP_Storage__ == null);
	}
	public override void VCL_PopulateStorage(Boolean InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var t_new_storage = new __T_VCL_TMP_STORAGE__();
			// Native values are copied only when a handle exists; otherwise the new storage starts
			// with neither value assigned.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				t_new_storage.CX.Set( CX );
				t_new_storage.CY.Set( CY );
			}
			// Stored only after CX and CY are read, so those getters still reach the native side.
			__VCL_TMP_Storage__ = t_new_storage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}
	public override void VCL_PopulateFromStorage()
	{
		var t_handle = Get_Own_Handle();
		if( t_handle != System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				var t_from_storage = __VCL_TMP_Storage__;
				// Cleared before the setters run, so CX and CY are written to the native object
				// rather than back into storage.
				__VCL_TMP_Storage__ = null;
				// Each value is written back only if it was set; an unset one keeps the native
				// value.
				if( t_from_storage.CX.IsAssigned() )
					CX = t_from_storage.CX.Get();
				if( t_from_storage.CY.IsAssigned() )
					CY = t_from_storage.CY.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}
	private class __T_VCL_TMP_STORAGE__
	{
		/// <summary>
		/// Both slots are created with the storage object, so Set, Get and IsAssigned can be called
		/// without null checks.
		/// </summary>
		public Vcl.VclTmpStorage <System.Int32> CX = new Vcl.VclTmpStorage <System.Int32>();
		public Vcl.VclTmpStorage <System.Int32> CY = new Vcl.VclTmpStorage <System.Int32>();
	}
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	[System.ComponentModel.DefaultValue((System.Int32)0)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("X offset.")]
	public virtual System.Int32 CX
	{
		get
		{
			return __VCL_Getter_CX(0);
		}
		set
		{
			// A write with no handle creates storage if needed. If storage exists, even with a
			// handle, the value goes there and the native setter is skipped.
			if( Get_Own_Handle() == System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CX.Set( value );
				return;
			}
			Ixvotix.SignalLab.LocalImports.Offset.SLFilterTypes_o_TSLOffset_o_SetProperty_o_CX( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Storage wins over the native value. The argument is returned only when there is neither
	/// storage nor a handle; CX passes 0, matching its DefaultValue.
	/// </summary>
	protected System.Int32 __VCL_Getter_CX(System.Int32 _default_value_)
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.CX.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.Offset.SLFilterTypes_o_TSLOffset_o_GetProperty_o_CX( Get_Own_Handle() );
		return _default_value_;
	}
	[System.ComponentModel.DefaultValue((System.Int32)0)]
	[System.ComponentModel.Description("Y offset.")]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual System.Int32 CY
	{
		get
		{
			return __VCL_Getter_CY(0);
		}
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CY.Set( value );
				return;
			}
			Ixvotix.SignalLab.LocalImports.Offset.SLFilterTypes_o_TSLOffset_o_SetProperty_o_CY( Get_Own_Handle(), value );
		}
	}
	protected System.Int32 __VCL_Getter_CY(System.Int32 _default_value_)
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.CY.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.Offset.SLFilterTypes_o_TSLOffset_o_GetProperty_o_CY( Get_Own_Handle() );
		return _default_value_;
	}
	/// <summary>
	/// Discards pending values without writing them to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}
	/// <summary>
	/// Creates storage when the container itself has storage, so values stay managed alongside it.
	/// It then copies from other: only the assigned slots when other has storage, or both values
	/// through other's getters when other has a handle.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, Offset other)
	{
		if( container != null )
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.CX.IsAssigned() )
					CX = other.__VCL_TMP_Storage__.CX.Get();
				if( other.__VCL_TMP_Storage__.CY.IsAssigned() )
				{
					CY = other.__VCL_TMP_Storage__.CY.Get();
					return;
				}
			}
			else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
				CX = other.CX;
				CY = other.CY;
				return;
			}
		}
	}
	/// <summary>
	/// Always starts with storage, so with no handle, values set here stay in storage until
	/// VCL_PopulateFromStorage.
	/// </summary>
	public  Offset() : base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}
	public  Offset(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public  Offset(Vcl.IVclContainer container, System.String property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	public  Offset(Vcl.IVclContainer container, System.String property_name, Offset other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public  Offset(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public  Offset(Vcl.IVclContainer container, System.IntPtr handle, Offset other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	/// <summary>
	/// No container is passed, so no storage is created here. With a nonzero handle, CX and CY go
	/// to the native side at once.
	/// </summary>
	public  Offset(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}
}
// class Offset
}
