/*
 * Groups a gauge scale's colored ranges: a buffered Color plus two owned child objects, the Ranges
 * collection and the Width size, each created with this object as container. Color writes go to
 * __VCL_TMP_Storage__ while it exists or while there is no handle, and to the native object
 * otherwise. VCL_PopulateStorage and VCL_PopulateFromStorage move Color between the two.
 * _VCL_InitMembers builds both children, __INT_Disposed releases them, and setting either property
 * replaces the child wholesale.
 */
using System;
using Vcl;
using System.ComponentModel;
using Ixvotix.BasicLab;
using System.Drawing;
using System.Drawing.Design;

namespace Ixvotix.InstrumentLab
{
[Description("Analog gauge scale ranges properties class.")]
[ToolboxItem(false)]
public class AnalogGaugeScaleRanges : OptionalInstrumentElement
{
	static AnalogGaugeScaleRanges()
	{
		// Maps the native class name to this type once, on first use.
		TGlobalMap.RegisterVclName( "TILAnalogGaugeScaleRanges", "Ixvotix.InstrumentLab.AnalogGaugeScaleRanges");
	}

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
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ LocalStorage = new __T_VCL_TMP_STORAGE__();
			if(this.Get_Own_Handle() != System.IntPtr.Zero)
			{
				LocalStorage.Color.Set(Color);
			}

			__VCL_TMP_Storage__ = LocalStorage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr OwnHandle = this.Get_Own_Handle();

		if(OwnHandle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null)
		{
			// Storage is detached before replaying so the Color setter reaches the native object
			// instead of writing back into storage.
			__T_VCL_TMP_STORAGE__ LocalStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;

			if(LocalStorage.Color.IsAssigned())
				Color = LocalStorage.Color.Get();

		}

		base.VCL_PopulateFromStorage();
	}

	private AnalogGaugeRanges __m_VCL_Ranges = null;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Description("Collection of ranges.")]
	[Browsable(true)]
	public virtual AnalogGaugeRanges Ranges
	{
		get
		{
			return __m_VCL_Ranges;
		}
		set
		{
			// Replacing is a copy: the old child is unlinked, a new collection copies value under
			// this container and the name "Ranges", and then both the old child and the passed
			// value are disposed, so callers must not use value afterwards.
			IDisposable OldValue = __m_VCL_Ranges;
			Remove_VCL_Child( __m_VCL_Ranges );
			__m_VCL_Ranges = new AnalogGaugeRanges( this, "Ranges", value);
			VclProperty.DisposeElement(ref OldValue);
			value.Dispose();
		}
	}

	private ElementSize __m_VCL_Width = null;
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the width of the scale ranges.")]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
	public virtual ElementSize Width
	{
		get
		{
			return __m_VCL_Width;
		}
		set
		{
			// Replaced the same copy-and-dispose way as Ranges.
			IDisposable OldValue = __m_VCL_Width;
			Remove_VCL_Child( __m_VCL_Width );
			__m_VCL_Width = new ElementSize( this, "Width", value);
			VclProperty.DisposeElement(ref OldValue);
			value.Dispose();
		}
	}


	/// <summary>
	/// Matches the getter's Color.Gray fallback, so the designer treats gray as unchanged and does
	/// not serialize it.
	/// </summary>
	[DefaultValue(typeof(System.Drawing.Color), "Gray")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the color of the scale ranges.")]
	[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	public virtual System.Drawing.Color Color
	{
		get
		{
			return __VCL_Getter_Color(System.Drawing.Color.Gray);
		}
		set
		{
			if(this.Get_Own_Handle() == System.IntPtr.Zero)
			{
				if(__VCL_TMP_Storage__ == null)
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				

			}

			if(__VCL_TMP_Storage__ != null)
			{
					__VCL_TMP_Storage__.Color.Set(value);
					return;
			}

			System.IntPtr OwnHandle = this.Get_Own_Handle();
				// ARGB packing: Gray (255,128,128,128) becomes 0xFF000000 + 0x800000 + 0x8000 +
				// 0x80 = 0xFF808080.
				LocalImports.AnalogGaugeScaleRanges.ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_SetProperty_o_Color(OwnHandle, (((uint)(value.A) << 24) + ((uint)(value.R) << 16) + ((uint)(value.G) << 8) + ((uint)(value.B))));
		}
	}
	protected System.Drawing.Color __VCL_Getter_Color(System.Drawing.Color _default_value_)
	{
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Color.IsAssigned())
			return __VCL_TMP_Storage__.Color.Get();

			if(this.Get_Own_Handle() != System.IntPtr.Zero)
				return Vcl.Imports.GetFromAlphaColorVCL(LocalImports.AnalogGaugeScaleRanges.ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_GetProperty_o_Color(this.Get_Own_Handle()));

		return _default_value_;
	}

	/// <summary>
	/// Also clears the children's buffers, so Ranges and Width must be non-null here; each
	/// constructor sets them through _VCL_InitMembers.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Ranges.VCL_DestroyIntStorage();
		__m_VCL_Width.VCL_DestroyIntStorage();

		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Both branches build Ranges and Width, copied from the other object or empty. Color is then
	/// taken from the other's assigned storage slot or, when the other has no storage, through its
	/// getter if it has a handle.
	/// </summary>
	void _VCL_InitMembers( IVclContainer container, AnalogGaugeScaleRanges _other )
	{
		if(container != null && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if(_other != null)
		{
			__m_VCL_Ranges = new AnalogGaugeRanges( this, "Ranges", _other.Ranges);
			__m_VCL_Width = new ElementSize( this, "Width", _other.Width);
			if(_other.__VCL_TMP_Storage__ != null)
			{
				if(_other.__VCL_TMP_Storage__.Color.IsAssigned())
					Color = _other.__VCL_TMP_Storage__.Color.Get();
			}
			else if(_other.Get_Has_Storage() || _other.Get_Own_Handle() != System.IntPtr.Zero)
			{
				Color = _other.Color;
			}
		}
		else
		{
			__m_VCL_Ranges = new AnalogGaugeRanges( this, "Ranges");
			__m_VCL_Width = new ElementSize( this, "Width");
		}
	}

	/// <summary>
	/// Storage exists before _VCL_InitMembers builds the children, so this container already
	/// reports Get_Has_Storage() as true to them.
	/// </summary>
	public AnalogGaugeScaleRanges() : base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}

	public AnalogGaugeScaleRanges( IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers(container, null);
    }

	public AnalogGaugeScaleRanges( IVclContainer container ) : base( container )
    {
        _VCL_InitMembers(container, null);
    }

	public AnalogGaugeScaleRanges( IVclContainer container, string property_name, AnalogGaugeScaleRanges _other ) : base( container, property_name, _other )
    {
        _VCL_InitMembers(container, _other);
    }

	public AnalogGaugeScaleRanges( IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers(container, null);
    }

	public AnalogGaugeScaleRanges( IVclContainer container, System.IntPtr handle, AnalogGaugeScaleRanges _other ) : base( container, handle, _other )
    {
        _VCL_InitMembers(container, _other);
    }

	public AnalogGaugeScaleRanges( System.IntPtr handle ) : base( handle )
	{
        _VCL_InitMembers(null, null);
	}

	/// <summary>
	/// Runs Dispose with disposing set to false when the object is finalized without an explicit
	/// Dispose.
	/// </summary>
	~AnalogGaugeScaleRanges()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed(bool disposing)
	{
		// Both children are released before the base cleanup runs.
		VclProperty.DisposeElement(ref __m_VCL_Ranges);
		VclProperty.DisposeElement(ref __m_VCL_Width);
		base.__INT_Disposed(disposing);
	}
}
}
