/*
 * Holds the animation settings of a gauge hand, Acceleration and Resistance, both floats, for a
 * native object reached through a handle. Values are buffered in __VCL_TMP_Storage__ while it
 * exists or while there is no handle, and sent through LocalImports.HandAnimation otherwise.
 * VCL_PopulateStorage snapshots native values into the buffer, and VCL_PopulateFromStorage replays
 * the buffer onto the native object and then drops it. When neither a buffer slot nor a handle can
 * answer, a value reads as 0.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.InstrumentLab
{
[Description("Gauge hand animation properties class.")]
[ToolboxItem(false)]
public class HandAnimation : EnabledPersistent
{
	static HandAnimation()
	{
		TGlobalMap.RegisterVclName( "TILHandAnimation", "Ixvotix.InstrumentLab.HandAnimation");
	}

	/// <summary>
	/// Empty; calling it triggers the static constructor and with it the name registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// One slot for each buffered property; a slot that was never set reports IsAssigned() false
	/// and is skipped on replay.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<float> Acceleration;
		public VclTmpStorage<float> Resistance;
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ LocalStorage = new __T_VCL_TMP_STORAGE__();
			// A snapshot is possible only with a live handle; otherwise the new buffer stays
			// empty.
			if(this.Get_Own_Handle() != System.IntPtr.Zero)
			{
				LocalStorage.Acceleration.Set(Acceleration);
				LocalStorage.Resistance.Set(Resistance);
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
			// Storage is detached first, because the setters below would otherwise write back into
			// it rather than reach the native object.
			__T_VCL_TMP_STORAGE__ LocalStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;

			if(LocalStorage.Acceleration.IsAssigned())
				Acceleration = LocalStorage.Acceleration.Get();

			if(LocalStorage.Resistance.IsAssigned())
				Resistance = LocalStorage.Resistance.Get();

		}

		base.VCL_PopulateFromStorage();
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the acceleration of the animated object.")]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
	public virtual float Acceleration
	{
		get
		{
			return __VCL_Getter_Acceleration(0);
		}
		set
		{
			// Without a handle there is no native target, so a buffer is created when first
			// needed.
			if(this.Get_Own_Handle() == System.IntPtr.Zero)
			{
				if(__VCL_TMP_Storage__ == null)
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				

			}

			// Any existing buffer takes the value even when a handle exists, so a snapshot from
			// VCL_PopulateStorage is not bypassed before it is replayed.
			if(__VCL_TMP_Storage__ != null)
			{
					__VCL_TMP_Storage__.Acceleration.Set(value);
					return;
			}

			System.IntPtr OwnHandle = this.Get_Own_Handle();
				LocalImports.HandAnimation.ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Acceleration(OwnHandle, value);
		}
	}
	/// <summary>
	/// Returns an assigned buffered value first, then the native value if a handle exists, else the
	/// caller's default. For example, an object from the parameterless constructor has an empty
	/// buffer and no handle, so it reads 0.
	/// </summary>
	protected float __VCL_Getter_Acceleration(float _default_value_)
	{
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Acceleration.IsAssigned())
			return __VCL_TMP_Storage__.Acceleration.Get();

			if(this.Get_Own_Handle() != System.IntPtr.Zero)
				return LocalImports.HandAnimation.ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Acceleration(this.Get_Own_Handle());

		return _default_value_;
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the resistance coefficient for the animation.")]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
	public virtual float Resistance
	{
		get
		{
			return __VCL_Getter_Resistance(0);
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
					__VCL_TMP_Storage__.Resistance.Set(value);
					return;
			}

			System.IntPtr OwnHandle = this.Get_Own_Handle();
				LocalImports.HandAnimation.ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Resistance(OwnHandle, value);
		}
	}
	protected float __VCL_Getter_Resistance(float _default_value_)
	{
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Resistance.IsAssigned())
			return __VCL_TMP_Storage__.Resistance.Get();

			if(this.Get_Own_Handle() != System.IntPtr.Zero)
				return LocalImports.HandAnimation.ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Resistance(this.Get_Own_Handle());

		return _default_value_;
	}

	/// <summary>
	/// Discards buffered values without sending them to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;

		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// A container that holds storage makes this object buffer too. When copying, the other's
	/// assigned buffer slots are applied through the setters; an other with no buffer is read
	/// through its getters if it has a handle or reports storage.
	/// </summary>
	void _VCL_InitMembers( IVclContainer container, HandAnimation _other )
	{
		if(container != null && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if(_other != null)
		{
			if(_other.__VCL_TMP_Storage__ != null)
			{
				if(_other.__VCL_TMP_Storage__.Acceleration.IsAssigned())
					Acceleration = _other.__VCL_TMP_Storage__.Acceleration.Get();
				if(_other.__VCL_TMP_Storage__.Resistance.IsAssigned())
				{
					Resistance = _other.__VCL_TMP_Storage__.Resistance.Get();
					return;
				}
			}
			else if(_other.Get_Has_Storage() || _other.Get_Own_Handle() != System.IntPtr.Zero)
			{
				Acceleration = _other.Acceleration;
				Resistance = _other.Resistance;
			}
		}
	}

	/// <summary>
	/// There is no handle, so the buffer is created first and every write is held locally until it
	/// is replayed.
	/// </summary>
	public HandAnimation() : base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}

	public HandAnimation( IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers(container, null);
    }

	public HandAnimation( IVclContainer container ) : base( container )
    {
        _VCL_InitMembers(container, null);
    }

	public HandAnimation( IVclContainer container, string property_name, HandAnimation _other ) : base( container, property_name, _other )
    {
        _VCL_InitMembers(container, _other);
    }

	public HandAnimation( IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers(container, null);
    }

	public HandAnimation( IVclContainer container, System.IntPtr handle, HandAnimation _other ) : base( container, handle, _other )
    {
        _VCL_InitMembers(container, _other);
    }

	/// <summary>
	/// Attaches to an existing native object with no buffer, so writes go straight through the
	/// handle.
	/// </summary>
	public HandAnimation( System.IntPtr handle ) : base( handle )
	{
        _VCL_InitMembers(null, null);
	}
}
}
