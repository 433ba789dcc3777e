/*
 * Wraps a native meter instance, reached by handle, as a .NET component with an audio input pin, a
 * list of output pins, four meter settings and a value-change event. Once a handle exists, each
 * setting is read and written through the native property imports. Before that, setters park
 * values in a private storage object, and getters fall back to those values or to the declared
 * defaults. VCL_PopulateStorage snapshots the live settings into that storage and
 * VCL_PopulateFromStorage replays them onto a new instance, so the snapshot has to be taken before
 * the handle goes and replayed after the new one exists. It opens no native instance itself: its
 * default setup always tells the base that the instance is already opened.
 */
namespace Ixvotix
{
namespace AudioLab
{

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Basic abstract class for the VU and PPM audio meters.")]
public class CommonMeter : Vcl.VclComponent
{
	/// <summary>
	/// Maps the native class name to this managed type in the global name map when the type is
	/// first used.
	/// </summary>
	static CommonMeter()
	{
		Vcl.TGlobalMap.RegisterVclName("TALCommonMeter", "Ixvotix.AudioLab.CommonMeter");
	}
	/// <summary>
	/// Has no body; calling it runs the static constructor first, so it can be used to force the
	/// name registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Buffered setting values. Each VclTmpStorage slot records whether it was assigned, so only
	/// values that were actually set are replayed onto the native instance.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<Ixvotix.AudioLab.ValueMode> Mode;
		public Vcl.VclTmpStorage<int> CountChannels;
		public Vcl.VclTmpStorage<Ixvotix.BasicLab.SynchronizeType> SynchronizeType;
		public Vcl.VclTmpStorage<uint> Period;
	}
	/// <summary>
	/// True while buffered values are pending, that is from a populate or a handle-less write until
	/// the next replay or destroy.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return (__VCL_TMP_Storage__ != null);
	}

	/// <summary>
	/// Snapshots the settings before the native instance is dropped or rebuilt. With a live handle
	/// the current values are read from it into a fresh storage. Without one, an empty storage is
	/// made, and only if none exists, so values that setters buffered earlier are kept. The base
	/// class then snapshots its own part.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			global::Ixvotix.AudioLab.CommonMeter.__T_VCL_TMP_STORAGE__ Storage = new Ixvotix.AudioLab.CommonMeter.__T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != global::System.IntPtr.Zero )
			{
				Storage.Mode.Set( Mode );
				Storage.CountChannels.Set( CountChannels );
				Storage.SynchronizeType.Set( SynchronizeType );
				Storage.Period.Set( Period );
			}

			__VCL_TMP_Storage__ = Storage;
		}

		base.VCL_PopulateStorage(InvalidateHandle);
	}

	/// <summary>
	/// Replays buffered settings once a native handle exists. With no handle it does nothing here,
	/// and the storage stays in place for a later call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		global::System.IntPtr _InstanceHandle = Get_Own_Handle();
		if( _InstanceHandle != global::System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				global::Ixvotix.AudioLab.CommonMeter.__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// Storage is cleared before replaying; otherwise the setters below would see it
				// and buffer the value again instead of sending it to the native instance.
				__VCL_TMP_Storage__ = null;
				// Only assigned slots are replayed, so a setting that was never written keeps the
				// native instance's own value.
				if( Storage.Mode.IsAssigned() )
					Mode = Storage.Mode.Get();
				if( Storage.CountChannels.IsAssigned() )
					CountChannels = Storage.CountChannels.Get();
				if( Storage.SynchronizeType.IsAssigned() )
					SynchronizeType = Storage.SynchronizeType.Get();
				if( Storage.Period.IsAssigned() )
					Period = Storage.Period.Get();
			}
			// Handlers added before a handle existed were reported to the dispatcher with a zero
			// handle; this passes it the live handle and the full handler list.
			__m_VCL_OnValueChange.Dispatch.CheckReff( _InstanceHandle, __m_VCL_OnValueChange.Value );
		}

		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Handlers are kept as one combined delegate. After each add or remove, the dispatcher gets
	/// the new combined list with the current handle, which is zero when no native instance exists
	/// yet. Removing the last handler leaves the list null.
	/// </summary>
	[System.ComponentModel.Description("Occurs when a new value has been calculated and is available.")]
	public event MeterValueChangeEvent ValueChange
	{
		add
		{
			__m_VCL_OnValueChange.Value = (global::Ixvotix.AudioLab.MeterValueChangeEvent)global::System.Delegate.Combine( __m_VCL_OnValueChange.Value, value );
			__m_VCL_OnValueChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueChange.Value );
		}
		remove
		{
			__m_VCL_OnValueChange.Value = (global::Ixvotix.AudioLab.MeterValueChangeEvent)global::System.Delegate.Remove( __m_VCL_OnValueChange.Value, value );
			__m_VCL_OnValueChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueChange.Value );
		}
	}

	/// <summary>
	/// Runs the default setup directly, without the update counter raised.
	/// </summary>
	public CommonMeter() : base( null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// m_InUpdate is raised around the setup, so checks of it for zero made during setup see an
	/// update in progress. The setup treats itself as a form-init section only when a root was
	/// given.
	/// </summary>
	public CommonMeter( global::System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}

	/// <summary>
	/// Same as the root overload, except that a non-null container decides the form-init flag.
	/// </summary>
	public CommonMeter( global::System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( container != null ), false );
		m_InUpdate --;
	}

	/// <summary>
	/// The caller states the form-init flag directly, and no counter is raised.
	/// </summary>
	public CommonMeter( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate. The form-init flag passed on comes from
	/// whether root is non-null, not from the FormInitSection argument.
	/// </summary>
	public CommonMeter( global::System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}

	/// <summary>
	/// Does no setup of its own. Derived types chain here and then run their own
	/// _VCL_InitializeDefaults, which calls this class's version, so each level's setup runs once.
	/// </summary>
	protected CommonMeter( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	/// <summary>
	/// Builds the event dispatcher and the two OpenWire pins. Opened is not used, and the base is
	/// always told the instance is already opened. Any pin left from an earlier run is disposed
	/// before its replacement is created and registered, because this can run again on the same
	/// object, for example from PPMMeter.MakeVCLInstance.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		__m_VCL_OnValueChange.Dispatch = new global::Ixvotix.AudioLab.LocalImports.CommonMeter.__t_VCL_OnValueChange( this );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
		__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin");
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPins );
		__m_VCL_OutputPins = new global::OpenWire.Proxy.PinList( this, "OutputPins");
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
	}

	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("The Audio Input Pin of the Meter.")]
	public virtual global::OpenWire.Proxy.SinkPin InputPin
	{
		get { return __m_VCL_InputPin; }
		set
		{
			global::OpenWire.Proxy.SinkPin TempValue = this.InputPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin(this, "InputPin", value);
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			TempValue.Dispose();
		}
	}

	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("List of Single Sample Real(double) data Output Pins.")]
	public virtual global::OpenWire.Proxy.PinList OutputPins
	{
		get { return __m_VCL_OutputPins; }
		set
		{
			global::OpenWire.Proxy.PinList TempValue = this.OutputPins;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPins );
			__m_VCL_OutputPins = new global::OpenWire.Proxy.PinList(this, "OutputPins", value);
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
			TempValue.Dispose();
		}
	}

	[System.ComponentModel.Description("Value Mode - linear or decibels.")]
	[System.ComponentModel.DefaultValue(global::Ixvotix.AudioLab.ValueMode.Linear)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual global::Ixvotix.AudioLab.ValueMode Mode
	{
		get { return __VCL_Getter_Mode( Ixvotix.AudioLab.ValueMode.Linear ); }
		set
		{
			if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new global::Ixvotix.AudioLab.CommonMeter.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Mode.Set( value );
				return;
			}

			Ixvotix.AudioLab.LocalImports.CommonMeter.ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_Mode( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is an assigned buffered value, then the native instance if there is a handle,
	/// then the supplied default. For example, with no handle and Mode never set, Mode reads
	/// Linear.
	/// </summary>
	protected global::Ixvotix.AudioLab.ValueMode __VCL_Getter_Mode( global::Ixvotix.AudioLab.ValueMode _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Mode.IsAssigned() )
			return __VCL_TMP_Storage__.Mode.Get();

		global::System.IntPtr _instance_handle_ = Get_Own_Handle();
		if( _instance_handle_ != global::System.IntPtr.Zero )
			return Ixvotix.AudioLab.LocalImports.CommonMeter.ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_Mode( _instance_handle_ );

		return _default_value_;
	}

	[System.ComponentModel.Description("Count desired channels to process.")]
	[System.ComponentModel.DefaultValue((int)2)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual int CountChannels
	{
		get { return __VCL_Getter_CountChannels( 2 ); }
		set
		{
			if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new global::Ixvotix.AudioLab.CommonMeter.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CountChannels.Set( value );
				return;
			}

			Ixvotix.AudioLab.LocalImports.CommonMeter.ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_CountChannels( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Same lookup order as __VCL_Getter_Mode.
	/// </summary>
	protected int __VCL_Getter_CountChannels( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.CountChannels.IsAssigned() )
			return __VCL_TMP_Storage__.CountChannels.Get();

		global::System.IntPtr _instance_handle_ = Get_Own_Handle();
		if( _instance_handle_ != global::System.IntPtr.Zero )
			return Ixvotix.AudioLab.LocalImports.CommonMeter.ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_CountChannels( _instance_handle_ );

		return _default_value_;
	}

	[System.ComponentModel.Description("Type of thread buffer synchronization.")]
	[System.ComponentModel.DefaultValue(Ixvotix.BasicLab.SynchronizeType.Safe)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual Ixvotix.BasicLab.SynchronizeType SynchronizeType
	{
		get { return __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType.Safe ); }
		set
		{
			if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new global::Ixvotix.AudioLab.CommonMeter.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.SynchronizeType.Set( value );
				return;
			}

			Ixvotix.AudioLab.LocalImports.CommonMeter.ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value );
		}
	}

	protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SynchronizeType.IsAssigned() )
			return __VCL_TMP_Storage__.SynchronizeType.Get();

		global::System.IntPtr _instance_handle_ = Get_Own_Handle();
		if( _instance_handle_ != global::System.IntPtr.Zero )
			return Ixvotix.AudioLab.LocalImports.CommonMeter.ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_SynchronizeType( _instance_handle_ );

		return _default_value_;
	}

	[System.ComponentModel.Description("Period in milliseconds between calculating values")]
	[System.ComponentModel.DefaultValue((uint)100)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual uint Period
	{
		get { return __VCL_Getter_Period( (uint)100 ); }
		set
		{
			if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new global::Ixvotix.AudioLab.CommonMeter.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Period.Set( value );
				return;
			}

			Ixvotix.AudioLab.LocalImports.CommonMeter.ALCommonMeter_o_TALCommonMeter_o_SetProperty_o_Period( Get_Own_Handle(), value );
		}
	}

	protected uint __VCL_Getter_Period( uint _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Period.IsAssigned() )
			return __VCL_TMP_Storage__.Period.Get();

		global::System.IntPtr _instance_handle_ = Get_Own_Handle();
		if( _instance_handle_ != global::System.IntPtr.Zero )
			return Ixvotix.AudioLab.LocalImports.CommonMeter.ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_Period( _instance_handle_ );

		return _default_value_;
	}

	[System.ComponentModel.Description("Number active channels.")]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int ActiveChannels
	{
		get { return Ixvotix.AudioLab.LocalImports.CommonMeter.ALCommonMeter_o_TALCommonMeter_o_GetProperty_o_ActiveChannels( Get_Own_Handle() ); }
	}

	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue((string)null)]
	[System.ComponentModel.Browsable(false)]
	public override global::Vcl.VclBinaryData InternalData
	{
		get { return base.InternalData; }
		set { base.__VCL_SetBinaryDataProperty( value ); }
	}

	/// <summary>
	/// Packs this class's enum settings ahead of the base class's: index 0 is Mode, index 1 is
	/// SynchronizeType, and base entries follow from index 2. The result is null only when the base
	/// returns null and both settings are at their defaults. For example, Linear and Safe with a
	/// null base give null, while a 3-entry base array gives 5 entries even at defaults.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] EnumsArrayValue = base.GetEnumsData();
		int TotalEnumsCount = 2;
		if( EnumsArrayValue != null )
			TotalEnumsCount += EnumsArrayValue.Length;

		int[] ResultValue = new int[TotalEnumsCount];

		bool IsDefault = true;

		ResultValue[ 0 ] = (int)( Mode );
		if( Mode != global::Ixvotix.AudioLab.ValueMode.Linear )
			IsDefault = false;
 
		ResultValue[ 1 ] = (int)( SynchronizeType );
		if( SynchronizeType != global::Ixvotix.BasicLab.SynchronizeType.Safe )
			IsDefault = false;

		// The else pairs with this if, so the null return can only happen when the base array is
		// null.
		if( EnumsArrayValue != null )
			for( int iii = 0; iii < EnumsArrayValue.Length; ++iii )
				ResultValue[ iii + 2 ] = EnumsArrayValue[ iii ];

		else if( IsDefault )
			return null;

		return ResultValue;
	}

	/// <summary>
	/// Reverse of GetEnumsData: reads Mode at start_index and SynchronizeType at the next index,
	/// then hands the rest to the base from start_index + 2. It stops where the array ends, so a
	/// one-entry tail sets only Mode and the base is not called.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return;

		Mode = (global::Ixvotix.AudioLab.ValueMode)enums[ start_index ];
    
		if( start_index + 1 >= enums.Length )
			return;

		SynchronizeType = (global::Ixvotix.BasicLab.SynchronizeType)enums[ start_index + 1 ];

		base.SetEnumsData( enums, start_index + 2 );
	}

	/// <summary>
	/// Registers both pins again and then the base pins; _VCL_UnRegisterPins removes them in the
	/// same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
		global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPins );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Drops buffered settings without applying them, and the base then drops its own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Detaches the handlers from the dispatcher and disposes it. The null check makes a second
	/// call do nothing, as when both VCL_ReleaseDelegates and disposal run.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		global::System.IntPtr _instance_handle_ = Get_Own_Handle();
		if( __m_VCL_OnValueChange.Dispatch != null )
		{
			__m_VCL_OnValueChange.Dispatch.ClearReff( _instance_handle_ );
			__m_VCL_OnValueChange.Dispatch.Dispose();
			__m_VCL_OnValueChange.Dispatch = null;
		}
	}

	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}

	~CommonMeter()
	{
		this.Dispose( false );
	}

	/// <summary>
	/// Handlers are released only when disposing is true. The pins are unregistered and disposed on
	/// both paths, before the base disposes its part.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
			VCL_Int_ReleaseDelegates();

		global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPins );

		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPins );

		base.__INT_Disposed( disposing );
	}

	global::OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	global::OpenWire.Proxy.PinList __m_VCL_OutputPins;
	/// <summary>
	/// Pairs the combined handler delegate with the dispatcher that reports it to the native side.
	/// </summary>
	Vcl.VclEventStorage<Ixvotix.AudioLab.MeterValueChangeEvent, Ixvotix.AudioLab.LocalImports.CommonMeter.__t_VCL_OnValueChange> __m_VCL_OnValueChange;
	/// <summary>
	/// Null except while settings are buffered; it is created by handle-less setters or
	/// VCL_PopulateStorage and cleared by replay or destroy.
	/// </summary>
	CommonMeter.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
}

}
}
