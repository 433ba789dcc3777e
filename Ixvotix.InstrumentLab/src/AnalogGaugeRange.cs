/*
 * Wraps one colored range of an analog gauge, a Color and a float Range, around a native object
 * reached through a handle. Writes go into __VCL_TMP_Storage__ while it exists or while there is
 * no handle, and straight through LocalImports otherwise. VCL_PopulateStorage snapshots native
 * values into that storage, and VCL_PopulateFromStorage later replays them onto the native object
 * and drops the storage. The parameterless constructor always buffers, and a container that holds
 * storage makes new items buffer too.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

namespace Ixvotix.InstrumentLab
{
[Description("Gauge range collection item.")]
[ToolboxItem(false)]
public class AnalogGaugeRange : VclCollectionItem
{

	static AnalogGaugeRange()
	{
		// Maps the native class name to this .NET type in TGlobalMap, once, before the type is
		// first used.
		TGlobalMap.RegisterVclName( "TILAnalogGaugeRange", "Ixvotix.InstrumentLab.AnalogGaugeRange");
	}

	/// <summary>
	/// Empty, but calling any static member makes the runtime run the static constructor first, so
	/// this forces the name registration without creating an instance.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Color> Color;
		public VclTmpStorage<float> Range;
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ LocalStorage = new __T_VCL_TMP_STORAGE__();
			// Values are copied in only when a live handle exists; without one the storage starts
			// empty and the getters keep returning defaults.
			if(Get_Own_Handle() != System.IntPtr.Zero)
			{
				LocalStorage.Color.Set(Color);
				LocalStorage.Range.Set(Range);
			}

			__VCL_TMP_Storage__ = LocalStorage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr OwnHandle = Get_Own_Handle();

		if(OwnHandle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null)
		{
			// The field is cleared before replaying because the setters write into storage
			// whenever it is non-null; if it were left in place, the values would go back into
			// storage and never reach the native object.
			__T_VCL_TMP_STORAGE__ LocalStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;

			if(LocalStorage.Color.IsAssigned())
				Color = LocalStorage.Color.Get();

			if(LocalStorage.Range.IsAssigned())
				Range = LocalStorage.Range.Get();

		}

		base.VCL_PopulateFromStorage();
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the color of the range.")]
	[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	public virtual System.Drawing.Color Color
	{
		get
		{
			return __VCL_Getter_Color(System.Drawing.Color.FromArgb(0, 0, 0));
		}
		set
		{
			if(Get_Own_Handle() == System.IntPtr.Zero)
			{
				if(__VCL_TMP_Storage__ == null)
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				

			}

			// Storage takes the value even when a handle exists, such as between
			// VCL_PopulateStorage and VCL_PopulateFromStorage, so the buffered snapshot is not
			// bypassed.
			if(__VCL_TMP_Storage__ != null)
			{
					__VCL_TMP_Storage__.Color.Set(value);
					return;
			}

			System.IntPtr OwnHandle = Get_Own_Handle();
				// Packs ARGB into one uint: opaque red (255,255,0,0) gives 0xFF000000 + 0x00FF0000
				// = 0xFFFF0000. The byte fields never overlap, so the additions act like bitwise
				// OR.
				LocalImports.AnalogGaugeRange.ILAnalogInstrument_o_TILAnalogGaugeRange_o_SetProperty_o_Color(OwnHandle, (((uint)(value.A) << 24) + ((uint)(value.R) << 16) + ((uint)(value.G) << 8) + ((uint)(value.B))));
		}
	}
	/// <summary>
	/// Lookup order is an assigned storage value, then the native value decoded by
	/// GetFromAlphaColorVCL, then the caller's default; the Color getter passes FromArgb(0, 0, 0),
	/// which is opaque black.
	/// </summary>
	protected System.Drawing.Color __VCL_Getter_Color(System.Drawing.Color _default_value_)
	{
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Color.IsAssigned())
			return __VCL_TMP_Storage__.Color.Get();

			if(Get_Own_Handle() != System.IntPtr.Zero)
				return Vcl.Imports.GetFromAlphaColorVCL(LocalImports.AnalogGaugeRange.ILAnalogInstrument_o_TILAnalogGaugeRange_o_GetProperty_o_Color(Get_Own_Handle()));

		return _default_value_;
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the color of the range value of the range.")]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
	public virtual float Range
	{
		get
		{
			return __VCL_Getter_Range(0);
		}
		set
		{
			if(Get_Own_Handle() == System.IntPtr.Zero)
			{
				if(__VCL_TMP_Storage__ == null)
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				

			}

			if(__VCL_TMP_Storage__ != null)
			{
					__VCL_TMP_Storage__.Range.Set(value);
					return;
			}

			System.IntPtr OwnHandle = Get_Own_Handle();
				LocalImports.AnalogGaugeRange.ILAnalogInstrument_o_TILAnalogGaugeRange_o_SetProperty_o_Range(OwnHandle, value);
		}
	}
	protected float __VCL_Getter_Range(float _default_value_)
	{
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Range.IsAssigned())
			return __VCL_TMP_Storage__.Range.Get();

			if(Get_Own_Handle() != System.IntPtr.Zero)
				return LocalImports.AnalogGaugeRange.ILAnalogInstrument_o_TILAnalogGaugeRange_o_GetProperty_o_Range(Get_Own_Handle());

		return _default_value_;
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;

		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// A container that holds storage makes this item buffer too. When copying, the other's
	/// assigned storage slots go through this item's setters, so they land in its storage or on its
	/// native object; an other without storage is read through its getters.
	/// </summary>
	void _VCL_InitMembers( IVclContainer container, AnalogGaugeRange _other )
	{
		if(container != null && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if(_other != null)
		{
			if(_other.__VCL_TMP_Storage__ != null)
			{
				if(_other.__VCL_TMP_Storage__.Color.IsAssigned())
					Color = _other.__VCL_TMP_Storage__.Color.Get();
				if(_other.__VCL_TMP_Storage__.Range.IsAssigned())
				{
					Range = _other.__VCL_TMP_Storage__.Range.Get();
					return;
				}
			}
			else if(_other.Get_Has_Storage() || _other.Get_Own_Handle() != System.IntPtr.Zero)
			{
				Color = _other.Color;
				Range = _other.Range;
			}
		}
	}

	/// <summary>
	/// There is no handle yet, so storage is created before _VCL_InitMembers and every write is
	/// buffered.
	/// </summary>
	public AnalogGaugeRange() : base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}

	public AnalogGaugeRange( IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers(container, null);
    }

	public AnalogGaugeRange( IVclContainer container ) : base( container )
    {
        _VCL_InitMembers(container, null);
    }

	public AnalogGaugeRange( IVclContainer container, string property_name, AnalogGaugeRange _other ) : base( container, property_name, _other )
    {
        _VCL_InitMembers(container, _other);
    }

	public AnalogGaugeRange( IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers(container, null);
    }

	public AnalogGaugeRange( IVclContainer container, System.IntPtr handle, AnalogGaugeRange _other ) : base( container, handle, _other )
    {
        _VCL_InitMembers(container, _other);
    }

	/// <summary>
	/// Attaches to an existing native object with no storage, so reads and writes go straight
	/// through the handle.
	/// </summary>
	public AnalogGaugeRange( System.IntPtr handle ) : base( handle )
	{
        _VCL_InitMembers(null, null);
	}
}
}
