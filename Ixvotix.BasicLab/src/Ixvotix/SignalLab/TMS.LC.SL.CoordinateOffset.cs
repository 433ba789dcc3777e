/*
 * Exposes a native offset object's CoordinateMode so it can be read and written whether or not a
 * native handle exists. While a private temporary storage object is present, values are kept
 * there. VCL_PopulateFromStorage clears that storage and, if a mode was assigned, writes it
 * through the native setter. GetEnumsData and SetEnumsData flatten the mode into an integer array,
 * with this class's value first and the base class values after it.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab
{
namespace LocalImports
{
internal class CoordinateOffset
{
	/// <summary>
	/// Native entry points that read and write CoordinateMode on the object identified by
	/// _Instance.
	/// </summary>
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLCoordinateOffset_o_GetProperty_o_CoordinateMode", SetLastError=true)]
	public static extern Ixvotix.SignalLab.CoordinateMode SLFilterTypes_o_TSLCoordinateOffset_o_GetProperty_o_CoordinateMode( IntPtr _Instance );
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLCoordinateOffset_o_SetProperty_o_CoordinateMode", SetLastError=true)]
	public static extern void SLFilterTypes_o_TSLCoordinateOffset_o_SetProperty_o_CoordinateMode(  IntPtr _Instance, Ixvotix.SignalLab.CoordinateMode _Value );
}
// class CoordinateOffset
} // LocalImports
[System.ComponentModel.Description("X, Y offsets from a variable coordinate property class.")]
[System.ComponentModel.ToolboxItem(false)]
public class CoordinateOffset : Offset
{
	/// <summary>
	/// Runs once per type and maps the native class name to this managed type name in TGlobalMap.
	/// </summary>
	static CoordinateOffset()
	{
		TGlobalMap.RegisterVclName("TSLCoordinateOffset", "Ixvotix.SignalLab.CoordinateOffset");
	}
	/// <summary>
	/// Has an empty body, but calling it makes the static constructor above run if it has not run
	/// yet.
	/// </summary>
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
			// Only a live handle has a current value to snapshot, so without one the stored mode
			// stays unassigned.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				t_new_storage.CoordinateMode.Set( CoordinateMode );
			}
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
				// Storage is cleared before the assignment so that the setter calls the native
				// object instead of writing back into storage.
				__VCL_TMP_Storage__ = null;
				if( t_from_storage.CoordinateMode.IsAssigned() )
					CoordinateMode = t_from_storage.CoordinateMode.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage <Ixvotix.SignalLab.CoordinateMode> CoordinateMode = new Vcl.VclTmpStorage <Ixvotix.SignalLab.CoordinateMode>();
	}
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	[System.ComponentModel.DefaultValue(Ixvotix.SignalLab.CoordinateMode.LeftTop)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Specifies the coordinate mode.")]
	public virtual Ixvotix.SignalLab.CoordinateMode CoordinateMode
	{
		get
		{
			return __VCL_Getter_CoordinateMode(Ixvotix.SignalLab.CoordinateMode.LeftTop);
		}
		set
		{
			// With no handle, storage is created on demand so that the value is kept until a
			// handle exists.
			if( Get_Own_Handle() == System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			// Storage takes priority even when a handle exists, so writes stay buffered until
			// VCL_PopulateFromStorage runs.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CoordinateMode.Set( value );
				return;
			}
			Ixvotix.SignalLab.LocalImports.CoordinateOffset.SLFilterTypes_o_TSLCoordinateOffset_o_SetProperty_o_CoordinateMode( Get_Own_Handle(), value );
		}
	}
	protected Ixvotix.SignalLab.CoordinateMode __VCL_Getter_CoordinateMode(Ixvotix.SignalLab.CoordinateMode _default_value_)
	{
		// Reads check storage first, then the native object, then fall back to the default the
		// caller passes, which the property sets to LeftTop.
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.CoordinateMode.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.CoordinateOffset.SLFilterTypes_o_TSLCoordinateOffset_o_GetProperty_o_CoordinateMode( Get_Own_Handle() );
		return _default_value_;
	}
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue((Vcl.VclBinaryData)null)]
	[System.ComponentModel.Browsable(false)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		set
		{
			__VCL_SetBinaryDataProperty( value);
		}
	}
	public override Int32[] GetEnumsData()
	{
		Int32[] superEnums = base.GetEnumsData();

		// Holds one slot for CoordinateMode plus one for each base entry. For example, two base
		// values give a length of 3, with CoordinateMode at index 0.
		Int32 length = 1;
		if ( superEnums != null)
			length += superEnums.Length;
		Int32[] t = new Int32[ length ];
		
		Boolean allOrdinal = true;
		t[0] = (Int32)CoordinateMode;
		if( (int)CoordinateMode != 0 )
			allOrdinal = false;
		// When there is no base data and the mode is 0, null is returned instead of a one-element
		// array holding 0.
		if( superEnums == null ) {
			if( allOrdinal )
				return null;
		}
		else
			for( int i = 0; i < superEnums.Length; i++ ) 
				t[i + 1] = (Int32)superEnums[ i ];
		return t;
	}
	public override void SetEnumsData(Int32[] enums, Int32 start_index)
	{
		// Reads one entry at start_index and passes the remainder to the base class, in the same
		// order GetEnumsData writes them. An index at or past the end stops the chain without any
		// change.
		if (start_index >= enums.Length)
			return;
		CoordinateMode = (Ixvotix.SignalLab.CoordinateMode)enums[ start_index ];
		base.SetEnumsData(enums, start_index + 1);
	}
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}
	private void _VCL_InitMembers(Vcl.IVclContainer container, CoordinateOffset other)
	{
		if( container != null )
		{
			// A container that has storage gives this object its own storage as well.
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}
		// When other has storage, only an assigned stored mode is copied. When it has no storage
		// but has a handle, the mode is read through other's property.
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.CoordinateMode.IsAssigned() )
				{
					CoordinateMode = other.__VCL_TMP_Storage__.CoordinateMode.Get();
					return;
				}
			}
			else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
				CoordinateMode = other.CoordinateMode;
				return;
			}
		}
	}
	public  CoordinateOffset() : base()
	{
		// Starts with storage, so property writes are buffered from the outset.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}
	public  CoordinateOffset(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public  CoordinateOffset(Vcl.IVclContainer container, System.String property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	public  CoordinateOffset(Vcl.IVclContainer container, System.String property_name, CoordinateOffset other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public  CoordinateOffset(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public  CoordinateOffset(Vcl.IVclContainer container, System.IntPtr handle, CoordinateOffset other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	public  CoordinateOffset(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}
}
// class CoordinateOffset
}
