/*
 * Exposes a native delay setting, an Int64 Value (default 100) and a DelayMode Mode (default
 * Milliseconds), as a designer property object. Each getter reads pending storage first, then the
 * native object through the handle, then its default. Each setter writes to storage when storage
 * exists or no handle exists, and otherwise calls the native library. VCL_PopulateStorage
 * snapshots native values into storage, and VCL_PopulateFromStorage detaches it and pushes the
 * assigned values back once a handle exists. GetEnumsData and SetEnumsData carry Mode as the first
 * entry of an integer array, ahead of the base class's entries.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab
{
namespace LocalImports
{
/// <summary>
/// P/Invoke bindings for the native Value and Mode accessors. Every entry takes the native instance
/// handle.
/// </summary>
internal class DelayValue
{
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Value", SetLastError=true)]
	public static extern System.Int64 SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Value( IntPtr _Instance );
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Value", SetLastError=true)]
	public static extern void SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Value(  IntPtr _Instance, System.Int64 _Value );
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Mode", SetLastError=true)]
	public static extern Ixvotix.SignalLab.DelayMode SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Mode( IntPtr _Instance );
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Mode", SetLastError=true)]
	public static extern void SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Mode(  IntPtr _Instance, Ixvotix.SignalLab.DelayMode _Value );
}
// class DelayValue
} // LocalImports
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Property class for specifying signal delays.")]
public class DelayValue : Vcl.VclProperty
{
	/// <summary>
	/// Registers the native class name against this type once, before first use.
	/// </summary>
	static DelayValue()
	{
		TGlobalMap.RegisterVclName("TSLDelayValue", "Ixvotix.SignalLab.DelayValue");
	}
	/// <summary>
	/// Empty; calling it forces the static constructor, and so the name registration, to run.
	/// </summary>
	public static void ____ForceInit____() {}
	public override Boolean Get_Has_Storage()
	{
		return !(__VCL_TMP_Storage__ == null);
	}
	/// <summary>
	/// Storage is built and filled before it is installed, so the Value and Mode getters still see
	/// null storage and read the live native values.
	/// </summary>
	public override void VCL_PopulateStorage(Boolean InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var t_new_storage = new __T_VCL_TMP_STORAGE__();
			// Without a handle there is nothing to read, so the new storage starts with no
			// assigned slots.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				t_new_storage.Value.Set( Value );
				t_new_storage.Mode.Set( Mode );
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
				// Storage is detached before assigning, so the setters find null storage and a
				// nonzero handle and write to the native object instead of back into storage.
				__VCL_TMP_Storage__ = null;
				if( t_from_storage.Value.IsAssigned() )
					Value = t_from_storage.Value.Get();
				if( t_from_storage.Mode.IsAssigned() )
					Mode = t_from_storage.Mode.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}
	/// <summary>
	/// Each slot records whether it was assigned, so only values that were actually set get copied
	/// or pushed.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage <System.Int64> Value = new Vcl.VclTmpStorage <System.Int64>();
		public Vcl.VclTmpStorage <Ixvotix.SignalLab.DelayMode> Mode = new Vcl.VclTmpStorage <Ixvotix.SignalLab.DelayMode>();
	}
	/// <summary>
	/// Null means values go straight to the native object; non-null means they are held locally.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	[System.ComponentModel.Description("Specifies the value of the delay.")]
	[System.ComponentModel.DefaultValue((System.Int64)100)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual System.Int64 Value
	{
		get
		{
			return __VCL_Getter_Value(100);
		}
		set
		{
			// With no handle, the first set creates storage so the value is kept; once storage
			// exists it takes precedence even over a handle.
			if( Get_Own_Handle() == System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Value.Set( value );
				return;
			}
			Ixvotix.SignalLab.LocalImports.DelayValue.SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Value( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// For example, with no storage and no handle, Value returns the passed default, 100.
	/// </summary>
	protected System.Int64 __VCL_Getter_Value(System.Int64 _default_value_)
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Value.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.DelayValue.SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Value( Get_Own_Handle() );
		return _default_value_;
	}
	[System.ComponentModel.DefaultValue(Ixvotix.SignalLab.DelayMode.Milliseconds)]
	[System.ComponentModel.Description("Specifies the mode (samples or time) of the delay.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual Ixvotix.SignalLab.DelayMode Mode
	{
		get
		{
			return __VCL_Getter_Mode(Ixvotix.SignalLab.DelayMode.Milliseconds);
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
				__VCL_TMP_Storage__.Mode.Set( value );
				return;
			}
			Ixvotix.SignalLab.LocalImports.DelayValue.SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Mode( Get_Own_Handle(), value );
		}
	}
	protected Ixvotix.SignalLab.DelayMode __VCL_Getter_Mode(Ixvotix.SignalLab.DelayMode _default_value_)
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Mode.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.DelayValue.SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Mode( Get_Own_Handle() );
		return _default_value_;
	}
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DefaultValue((Vcl.VclBinaryData)null)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		// Assignments go through the base helper, while reads return the base value unchanged.
		set
		{
			__VCL_SetBinaryDataProperty( value);
		}
	}
	/// <summary>
	/// Mode goes at index 0 and the base entries follow. For example, Mode ordinal 2 with base [5]
	/// gives [2, 5]. With no base entries, Mode ordinal 0 yields null, and any other Mode yields a
	/// one-element array.
	/// </summary>
	public override Int32[] GetEnumsData()
	{
		Int32[] superEnums = base.GetEnumsData();

		Int32 length = 1;
		if ( superEnums != null)
			length += superEnums.Length;
		Int32[] t = new Int32[ length ];
		
		Boolean allOrdinal = true;
		t[0] = (Int32)Mode;
		if( (int)Mode != 0 )
			allOrdinal = false;
		if( superEnums == null ) {
			if( allOrdinal )
				return null;
		}
		else
			for( int i = 0; i < superEnums.Length; i++ ) 
				t[i + 1] = (Int32)superEnums[ i ];
		return t;
	}
	/// <summary>
	/// Mirrors GetEnumsData: Mode is read at start_index and the base continues from the next
	/// index. If start_index is past the end, nothing is set and the base is not called.
	/// </summary>
	public override void SetEnumsData(Int32[] enums, Int32 start_index)
	{
		if (start_index >= enums.Length)
			return;
		Mode = (Ixvotix.SignalLab.DelayMode)enums[ start_index ];
		base.SetEnumsData(enums, start_index + 1);
	}
	/// <summary>
	/// Pending values are dropped without being written to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}
	/// <summary>
	/// Storage is created when the container keeps storage, so this property follows its parent's
	/// local mode.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, DelayValue other)
	{
		if( container != null )
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}
		// From a source with storage, only assigned slots are copied; otherwise its effective
		// values are read through its getters, but only if it reports storage or owns a handle.
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
					Value = other.__VCL_TMP_Storage__.Value.Get();
				if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
				{
					Mode = other.__VCL_TMP_Storage__.Mode.Get();
					return;
				}
			}
			else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
				Value = other.Value;
				Mode = other.Mode;
				return;
			}
		}
	}
	/// <summary>
	/// Storage is created before initialization, so values set before any handle exists are kept
	/// locally.
	/// </summary>
	public  DelayValue() : base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}
	public  DelayValue(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public  DelayValue(Vcl.IVclContainer container, System.String property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	public  DelayValue(Vcl.IVclContainer container, System.String property_name, DelayValue other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public  DelayValue(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public  DelayValue(Vcl.IVclContainer container, System.IntPtr handle, DelayValue other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	/// <summary>
	/// No container is passed, so initialization creates no storage.
	/// </summary>
	public  DelayValue(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}
}
// class DelayValue
}
