/*
 * Adds Value, Max and Min, an OpenWire input pin and a gauge element collection on top of
 * BasicLevelLed. While there is no native handle, setting a property creates a private buffer and
 * records the value there. Getters look first in that buffer, then ask the native object through
 * the LocalImports entry points, then fall back to a fixed default. VCL_PopulateStorage snapshots
 * the native values into a buffer, and VCL_PopulateFromStorage replays buffered values once a
 * handle exists, so the values carry across periods without a native object. The pin and the
 * elements are rebuilt by _VCL_InitializeDefaults and released by __INT_Disposed.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
//---------------------------------------------------------------------------


[System.ComponentModel.Description("Abstract base class for external level LED components.")]
[System.ComponentModel.ToolboxItem(false)]
public class ExternalLevelLed : Ixvotix.InstrumentLab.BasicLevelLed
{
	/// <summary>
	/// The input pin is created and registered in _VCL_InitializeDefaults and replaced whenever
	/// InputPin is assigned.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	/// <summary>
	/// When this buffer is non-null, writes to Value, Max and Min are held here instead of going to
	/// the native object, and reads prefer any slot assigned in it.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// The element collection is rebuilt on initialisation and on assignment, and is told to drop
	/// its own buffer in VCL_DestroyIntStorage.
	/// </summary>
	private Ixvotix.BasicLab.GaugeComponentElements __m_VCL_Elements;

	static ExternalLevelLed()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILExternalLevelLed", "Ixvotix.InstrumentLab.ExternalLevelLed" );
	}

	public static void ____ForceInit____()
	{
	}

public	ExternalLevelLed() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

public	ExternalLevelLed( System.ComponentModel.IContainer container): base(container, null, false)
	{
		m_InUpdate++;

		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}

public	ExternalLevelLed( System.ComponentModel.IComponent root): base(null, root, false)
	{
		m_InUpdate++;

		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}

public	ExternalLevelLed( bool FormInitSection): base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

public	ExternalLevelLed( System.ComponentModel.IComponent root, bool FormInitSection): base(null, root, false)
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}

	protected ExternalLevelLed( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	#region Ancestor Visibilty


	#endregion Ancestor Visibility

	public override bool Get_Has_Storage(  )
	{
		// This is true whenever a buffer exists, even if none of its slots has been assigned.
		bool tmpResult = (__VCL_TMP_Storage__ != null);
		return tmpResult;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// A snapshot is only built when no buffer exists, so a buffer that already holds pending
		// values is left as is.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
			// Without a handle there is nothing to read, so the buffer starts empty and each
			// getter falls back to its default until a value is set.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// The field is still null here, so these getters read from the native object
				// rather than from a buffer.
				storage.Value.Set( Value );
				storage.Max.Set( Max );
				storage.Min.Set( Min );
			}

			__VCL_TMP_Storage__ = storage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage(  )
	{
		System.IntPtr handle = Get_Own_Handle();
		// Nothing is replayed until a handle exists; without one the buffer stays in place for a
		// later call.
		if( handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			// The field must be cleared before the values are applied. The setters write into the
			// buffer whenever it is non-null, so clearing it first sends each value on to the
			// native object.
			__VCL_TMP_Storage__ = null;
			// Only slots assigned while buffering are applied, in the order Value, Max, Min;
			// unassigned slots leave the native value unchanged.
			if( storage.Value.IsAssigned() )
				Value = storage.Value.Get();

			if( storage.Max.IsAssigned() )
				Max = storage.Max.Get();

			if( storage.Min.IsAssigned() )
				Min = storage.Min.Get();
		}

		base.VCL_PopulateFromStorage();
	}

	#region Properties

	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The real or ranged real input pin of the component.")]
	[System.ComponentModel.Browsable(true)]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}
		set
		{
			// The current pin is captured first. The replacement wraps the assigned value under
			// the name "InputPin" and is registered with OpenWire before the captured pin is
			// disposed.
			OpenWire.Proxy.SinkPin oldPin = InputPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			oldPin.Dispose();
		}
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Allows adding component elements.")]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
	public virtual Ixvotix.BasicLab.GaugeComponentElements Elements
	{
		get
		{
			return __m_VCL_Elements;
		}
		set
		{
			// The old collection is detached and disposed only after its replacement has been
			// built from value. The assigned instance is then disposed too, so the caller cannot
			// keep using it.
			System.IDisposable oldElements = __m_VCL_Elements;
			Remove_VCL_Child( __m_VCL_Elements );
			__m_VCL_Elements = new Ixvotix.BasicLab.GaugeComponentElements( this, "Elements", value );
			Vcl.VclProperty.DisposeElement( ref oldElements );
			value.Dispose();
		}
	}

	/// <summary>
	/// The DefaultValue of 0.0 matches the default passed to __VCL_Getter_Value; keep the two in
	/// step so the designer default and the runtime fallback agree.
	/// </summary>
	[System.ComponentModel.DefaultValue(0.0)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the value of the component.")]
	public virtual double Value
	{
		get
		{
			return __VCL_Getter_Value( 0d );
		}
		set
		{
			// Without a handle, the first write creates the buffer. Example: with no handle,
			// setting Value to 42 stores 42 and reading Value returns 42. Once a handle exists,
			// VCL_PopulateFromStorage sends 42 to the native object.
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// While a buffer exists, the value stays there even if a handle is present, until
			// VCL_PopulateFromStorage runs.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Value.Set( value );
				return;
			}

			Ixvotix.InstrumentLab.LocalImports.ExternalLevelLed.ILLevelLed_o_TILExternalLevelLed_o_SetProperty_o_Value( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// The lookup order is: an assigned buffer slot, then the native object, then the caller's
	/// default. Example: with no handle and only Max buffered, reading Value returns 0.
	/// </summary>
	protected double __VCL_Getter_Value( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Value.IsAssigned() )
			return __VCL_TMP_Storage__.Value.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.InstrumentLab.LocalImports.ExternalLevelLed.ILLevelLed_o_TILExternalLevelLed_o_GetProperty_o_Value( Get_Own_Handle() );

		return _default_value_;
	}

	/// <summary>
	/// The DefaultValue of 100.0 matches the default of 100 passed to __VCL_Getter_Max.
	/// </summary>
	[System.ComponentModel.DefaultValue(100.0)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the maximal value the component can hold.")]
	public virtual double Max
	{
		get
		{
			return __VCL_Getter_Max( 100d );
		}
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Max.Set( value );
				return;
			}

			Ixvotix.InstrumentLab.LocalImports.ExternalLevelLed.ILLevelLed_o_TILExternalLevelLed_o_SetProperty_o_Max( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Uses the same three-step lookup as for Value; with neither a handle nor a buffered Max it
	/// returns 100.
	/// </summary>
	protected double __VCL_Getter_Max( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Max.IsAssigned() )
			return __VCL_TMP_Storage__.Max.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.InstrumentLab.LocalImports.ExternalLevelLed.ILLevelLed_o_TILExternalLevelLed_o_GetProperty_o_Max( Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.DefaultValue(0.0)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the minimal value the component can hold.")]
	public virtual double Min
	{
		get
		{
			return __VCL_Getter_Min( 0d );
		}
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Min.Set( value );
				return;
			}

			Ixvotix.InstrumentLab.LocalImports.ExternalLevelLed.ILLevelLed_o_TILExternalLevelLed_o_SetProperty_o_Min( Get_Own_Handle(), value );
		}
	}

	protected double __VCL_Getter_Min( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Min.IsAssigned() )
			return __VCL_TMP_Storage__.Min.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.InstrumentLab.LocalImports.ExternalLevelLed.ILLevelLed_o_TILExternalLevelLed_o_GetProperty_o_Min( Get_Own_Handle() );

		return _default_value_;
	}

	#endregion Properties

	#region Events
	#endregion Events


  	#region Methods

	/// <summary>
	/// This class registers its own pin before the base registers its pins; unregistering follows
	/// the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Buffered values are discarded without being applied, and then Elements and the base drop
	/// their own buffers.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Elements.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	#endregion Methods

	/// <summary>
	/// The base always receives true for Opened, whatever this method was given. The collection and
	/// pin are then replaced, so a repeated call still leaves exactly one of each, with the pin
	/// registered.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		System.IDisposable oldElements = __m_VCL_Elements;
		Remove_VCL_Child( __m_VCL_Elements );
		__m_VCL_Elements = new Ixvotix.BasicLab.GaugeComponentElements( this, "Elements" );
		Vcl.VclProperty.DisposeElement( ref oldElements );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
	}

    ~ExternalLevelLed()
    {
		// The finalizer runs disposal with disposing set to false.
		Dispose( false );
    }

	protected override void __INT_Disposed( bool disposing )
	{
		// The pin is handed to OpenWire's disposal before the pin and the elements are disposed;
		// the base runs last.
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Elements );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
		base.__INT_Disposed( disposing );
	}

	/// <summary>
	/// Each slot records whether it was assigned, which lets the getters and
	/// VCL_PopulateFromStorage tell a value set to 0 from one never set.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<double> Value;
		public Vcl.VclTmpStorage<double> Max;
		public Vcl.VclTmpStorage<double> Min;
	}
} //---------------------------------------------------------------------------
}}
