/*
 * Adds a value, a Min..Max range and an OpenWire sink pin to the basic angular gauge. Value, Min
 * and Max go through the native handle, but while there is no handle, or while a snapshot is held,
 * they go to a private buffer: setters write only to the buffer, and getters return a buffered
 * value if set, else the native one, else a default. VCL_PopulateStorage fills the buffer from the
 * native instance, and VCL_PopulateFromStorage writes it back once a handle exists and drops it.
 * The input pin is created and registered at initialization and disposed with the object.
 */
using System;
namespace Ixvotix
{
namespace InstrumentLab
{
namespace LocalImports
{
/// <summary>
/// Native get and set entry points for InputPin, Value, Min and Max, each taking the instance
/// pointer first; SetLastError=true keeps the native error code for Marshal.GetLastWin32Error.
/// </summary>
internal class ExternalAngularGauge
{
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_InputPin", SetLastError=true)]
	public static extern System.IntPtr ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_InputPin(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_InputPin", SetLastError=true)]
	public static extern void ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_Value", SetLastError=true)]
	public static extern double ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_Value(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_Value", SetLastError=true)]
	public static extern void ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_Value(System.IntPtr _Instance, double _Value);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_Min", SetLastError=true)]
	public static extern double ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_Min(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_Min", SetLastError=true)]
	public static extern void ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_Min(System.IntPtr _Instance, double _Value);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_Max", SetLastError=true)]
	public static extern double ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_Max(System.IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_Max", SetLastError=true)]
	public static extern void ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_Max(System.IntPtr _Instance, double _Value);

	public ExternalAngularGauge() {}
}
}


[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Abstract base class for external angular gauge components.")]
public class ExternalAngularGauge : BasicAngularGauge
{
	/// <summary>
	/// Registers the native type name once, before first use of the type.
	/// </summary>
	static ExternalAngularGauge() {
		Vcl.TGlobalMap.RegisterVclName("TILExternalAngularGauge", "Ixvotix.InstrumentLab.ExternalAngularGauge");
	}

	public static void ____ForceInit____()
	{
	}

	protected override int GetIntColorType() {
		return 2;
	}

	/// <summary>
	/// One slot per buffered property; each slot remembers whether it was set, so a restore skips
	/// slots never written.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<double> Value;
		public Vcl.VclTmpStorage<double> Min;
		public Vcl.VclTmpStorage<double> Max;
	}

	/// <summary>
	/// Shared by all three property setters and getters; while non-null, writes are buffered even
	/// when a handle exists.
	/// </summary>
	private ExternalAngularGauge.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override bool Get_Has_Storage()
	{
		return !((object)(__VCL_TMP_Storage__) == null);
	}

	/// <summary>
	/// Creates the buffer only once, so a second call keeps earlier buffered values.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if ((object)(__VCL_TMP_Storage__) == null)
		{
			ExternalAngularGauge.__T_VCL_TMP_STORAGE__ nextStorage = new ExternalAngularGauge.__T_VCL_TMP_STORAGE__();
			if(Get_Own_Handle() != System.IntPtr.Zero)
			{
				// The buffer field is still null here, so these property reads come from the
				// native instance, not from the buffer being built.
				nextStorage.Value.Set(Value);
				nextStorage.Min.Set(Min);
				nextStorage.Max.Set(Max);
			}
			__VCL_TMP_Storage__ = nextStorage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr handle = Get_Own_Handle();
		// With no handle the buffer is kept, so values survive until a later call.
		if(handle != System.IntPtr.Zero)
		{
			if((object)(__VCL_TMP_Storage__) != null)
			{
				ExternalAngularGauge.__T_VCL_TMP_STORAGE__ populateStorage = __VCL_TMP_Storage__;
				// Clearing first is required: with the buffer still set, the Value, Min and Max
				// setters below would write back into it instead of calling the native setters.
				__VCL_TMP_Storage__ = null;
				if(populateStorage.Value.IsAssigned()) Value = populateStorage.Value.Get();
				if(populateStorage.Min.IsAssigned()) Min = populateStorage.Min.Get();
				if(populateStorage.Max.IsAssigned()) Max = populateStorage.Max.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The real or ranged real input pin of the component.")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}
		set
		{
			// A new pin is built from value and registered before the previous pin is disposed;
			// the assigned object itself is not disposed here.
			OpenWire.Proxy.SinkPin was = InputPin;
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			Vcl.VclProperty.DisposeElement(ref was);
		}
	}
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(0.0)]
	[System.ComponentModel.Description("Specifies the value of the component.")]
	public virtual double Value
	{
		get
		{
			return __VCL_Getter_Value(0);
		}
		// Example: with no handle, setting Value to 5 creates the buffer and stores 5; reading
		// Value then returns 5 without a native call, and a later restore sends 5 to the native
		// instance.
		set
		{
			// A buffer is created only without a handle; with a handle, writes are buffered only
			// if a snapshot already exists.
			if((Get_Own_Handle() == System.IntPtr.Zero) &&(__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new ExternalAngularGauge.__T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Value.Set(value);
				
				return ;
			}
			Ixvotix.InstrumentLab.LocalImports.ExternalAngularGauge.ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_Value(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Lookup order is assigned buffered value, then native value when there is a handle, then the
	/// caller's default.
	/// </summary>
	protected double __VCL_Getter_Value(double _default_value_)
	{
		if(__VCL_TMP_Storage__ != null)
		{
			if(__VCL_TMP_Storage__.Value.IsAssigned()) return __VCL_TMP_Storage__.Value.Get();
		}
		if(Get_Own_Handle() != System.IntPtr.Zero) return Ixvotix.InstrumentLab.LocalImports.ExternalAngularGauge.ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_Value(Get_Own_Handle());
		return _default_value_;
	}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue(0.0)]
	[System.ComponentModel.Description("Specifies the minimal value the component can hold.")]
	public virtual double Min
	{
		get
		{
			return __VCL_Getter_Min(0);
		}
		set
		{
			if((Get_Own_Handle() == System.IntPtr.Zero) &&(__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new ExternalAngularGauge.__T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Min.Set(value);
				
				return ;
			}
			Ixvotix.InstrumentLab.LocalImports.ExternalAngularGauge.ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_Min(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Example: with no handle and a buffer holding only Max, Min finds its slot unassigned and no
	/// handle, so it returns the default 0.
	/// </summary>
	protected double __VCL_Getter_Min(double _default_value_)
	{
		if(__VCL_TMP_Storage__ != null)
		{
			if(__VCL_TMP_Storage__.Min.IsAssigned()) return __VCL_TMP_Storage__.Min.Get();
		}
		if(Get_Own_Handle() != System.IntPtr.Zero) return Ixvotix.InstrumentLab.LocalImports.ExternalAngularGauge.ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_Min(Get_Own_Handle());
		return _default_value_;
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the maximal value the component can hold.")]
	[System.ComponentModel.DefaultValue(100.0)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual double Max
	{
		get
		{
			// The default 100 matches DefaultValue(100.0), so with no handle and nothing buffered
			// Max reports the attribute's default.
			return __VCL_Getter_Max(100);
		}
		set
		{
			if((Get_Own_Handle() == System.IntPtr.Zero) &&(__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new ExternalAngularGauge.__T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Max.Set(value);
				
				return ;
			}
			Ixvotix.InstrumentLab.LocalImports.ExternalAngularGauge.ILAngularGauge_o_TILExternalAngularGauge_o_SetProperty_o_Max(Get_Own_Handle(), value);
		}
	}
	protected double __VCL_Getter_Max(double _default_value_)
	{
		if(__VCL_TMP_Storage__ != null)
		{
			if(__VCL_TMP_Storage__.Max.IsAssigned()) return __VCL_TMP_Storage__.Max.Get();
		}
		if(Get_Own_Handle() != System.IntPtr.Zero) return Ixvotix.InstrumentLab.LocalImports.ExternalAngularGauge.ILAngularGauge_o_TILExternalAngularGauge_o_GetProperty_o_Max(Get_Own_Handle());
		return _default_value_;
	}

    /// <summary>
    /// Re-registers the current input pin along with the base pins; _VCL_UnRegisterPins below
    /// removes it again.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
      OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
      base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
      OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
      base._VCL_UnRegisterPins();
    }

	/// <summary>
	/// Discards buffered Value, Min and Max without applying them.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	public ExternalAngularGauge() : base( null, null, true )
	{
		_VCL_InitializeDefaults(false, false);
	}

	/// <summary>
	/// m_InUpdate is raised only for the setup and restored afterwards.
	/// </summary>
	public ExternalAngularGauge(System.ComponentModel.IComponent root) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public ExternalAngularGauge(System.ComponentModel.IContainer container) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	public ExternalAngularGauge(bool FormInitSection) : base( null, null, false )
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	/// <summary>
	/// This form raises m_InLayerUpdate instead of m_InUpdate.
	/// </summary>
	public ExternalAngularGauge(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	/// <summary>
	/// Does no initialization; derived classes using it run their own initializer.
	/// </summary>
	protected ExternalAngularGauge(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}
	/// <summary>
	/// Does not call OpenVcl; the AngularGauge and AngularGaugeLayer initializers open their native
	/// instance before calling this, so the pin is created against an open instance.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		base._VCL_InitializeDefaults(FormInitSection, true);
		// Any pin from an earlier initialization is disposed first, so re-initialization through
		// MakeVCLInstance replaces the pin.
		Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)this, "InputPin");
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
	}

	~ExternalAngularGauge()
	{
		Dispose(false);
	}

    /// <summary>
    /// The pin goes through OpenWire's dispose step before its wrapper is released, and both happen
    /// before the base tears down.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
      OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
      Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
      base.__INT_Disposed(disposing);
    }
}
}
}
