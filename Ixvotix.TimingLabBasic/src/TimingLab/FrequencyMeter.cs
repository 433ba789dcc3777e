/*
 * Wraps a native frequency-meter component, reached through the handle that Get_Own_Handle
 * returns, as a designer-visible component with an output pin, an external-clock pin, an Averaging
 * child and a Result event. ClockSource is kept in a private temporary storage while no native
 * handle exists, and is read from or written to the native instance otherwise; VCL_PopulateStorage
 * and VCL_PopulateFromStorage move the value between the two. GetEnumsData and SetEnumsData
 * serialise ClockSource in front of the base class's enum values. _VCL_InitializeDefaults opens
 * the native instance and rebuilds the pins, the averaging object and the event dispatcher, and
 * __INT_Disposed tears them down. The LocalImports class declares the native entry points.
 */
using System;

namespace Ixvotix.TimingLab
{
////////////////////////////////////////////////////////////////////////////////////////////////
// Measures frequency of events.
////////////////////////////////////////////////////////////////////////////////////////////////

[System.ComponentModel.Designer( "Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design" )]
[System.Drawing.ToolboxBitmap( typeof(LPResFinder), "Ixvotix.TimingLabBasic.FrequencyMeter.bmp" )]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.TypeConverter( typeof(Vcl.VCLCopmonentConverter) )]
[System.ComponentModel.Description( "Measures frequency of events." )]
public class FrequencyMeter : Ixvotix.TimingLab.BasicClockedSynchronizedFilter<double>
{
	/// <summary>
	/// default(ClockSource) is the enum's zero value; it is used as the designer default, as the
	/// fallback when the value is unknown, and as the test for "nothing to store" in GetEnumsData.
	/// </summary>
	private const Ixvotix.BasicLab.ClockSource __VCL_DEFAULT_VALUE_ClockSource = default( Ixvotix.BasicLab.ClockSource );

	/// <summary>
	/// Holds both the managed delegate chain for Result and the dispatcher object that hooks that
	/// chain to the native callback.
	/// </summary>
	private Vcl.VclEventStorage<Ixvotix.BasicLab.RealNotifyEvent, Ixvotix.TimingLab.LocalImports.FrequencyMeter.__t_VCL_OnResult> __m_VCL_OnResult;

	/// <summary>
	/// Holds pending property values while there is no native instance to accept them. A non-null
	/// value here diverts ClockSource writes away from the native instance.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static FrequencyMeter()
	{
		Vcl.TGlobalMap.RegisterVclName( "TTLFrequencyMeter", "Ixvotix.TimingLab.FrequencyMeter" );
	}

	public static void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
	{
		// True while pending property values are being held in managed memory and have not yet
		// been pushed to the native instance.
		return  __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// An existing storage is left untouched, so values already pending are not overwritten by
		// a second call.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
		
			// The current ClockSource is copied only when a native instance exists to read it
			// from; otherwise the new storage stays empty and the getter falls back to the
			// default.
			IntPtr Value = Get_Own_Handle();
			if( Value != IntPtr.Zero )
			{
				TempStorage.ClockSource.Set( ClockSource );
			}

			__VCL_TMP_Storage__ = TempStorage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr Value = Get_Own_Handle();
		if( Value != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// The storage is cleared before ClockSource is assigned. With the storage gone,
				// the setter writes straight to the native instance; if it were still set, the
				// value would just be stored again.
				__VCL_TMP_Storage__ = null;

				if( TempStorage.ClockSource.IsAssigned() )
				{
					ClockSource = TempStorage.ClockSource.Get();
				}
			}

			// Re-attaches any Result handlers that were added before the native instance existed.
			this.__m_VCL_OnResult.Dispatch.CheckReff( Value, this.__m_VCL_OnResult.Value );
		}

		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Description( "Occurs when a frequency is measured." )]
	public event Ixvotix.BasicLab.RealNotifyEvent Result
	{
		add
		{
			ref Vcl.VclEventStorage<Ixvotix.BasicLab.RealNotifyEvent, Ixvotix.TimingLab.LocalImports.FrequencyMeter.__t_VCL_OnResult> VclStorageEvent = ref __m_VCL_OnResult;
			// Handlers are combined on the managed side first; AddReff then receives the whole
			// chain together with the current handle.
			VclStorageEvent.Value = (Ixvotix.BasicLab.RealNotifyEvent) System.Delegate.Combine( VclStorageEvent.Value, value );

			this.__m_VCL_OnResult.Dispatch.AddReff( this.Get_Own_Handle(), this.__m_VCL_OnResult.Value );
		}

		remove
		{
			ref Vcl.VclEventStorage<Ixvotix.BasicLab.RealNotifyEvent, Ixvotix.TimingLab.LocalImports.FrequencyMeter.__t_VCL_OnResult> VclStorageEvent = ref __m_VCL_OnResult;
			VclStorageEvent.Value = (Ixvotix.BasicLab.RealNotifyEvent) System.Delegate.Remove( VclStorageEvent.Value, value );

			this.__m_VCL_OnResult.Dispatch.RemoveReff( this.Get_Own_Handle(), this.__m_VCL_OnResult.Value );
		}

	}

    private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	[System.ComponentModel.Category( "OpenWire" )]
	[System.ComponentModel.Description( "The output pin of the component." )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}

		set
		{
			// As with the other pin properties, the previous pin is disposed only after its
			// replacement has been built from value and registered.
			OpenWire.Proxy.SourcePin TempValue = OutputPin;
			this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
			TempValue.Dispose();
		}
	}

    private OpenWire.Proxy.MultiSinkPin __m_VCL_ExternalClockPin;
	/// <summary>
	/// The external clock pin of the clock.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description( "The external clock pin of the clock." )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Category( "OpenWire" )]
	public virtual OpenWire.Proxy.MultiSinkPin ExternalClockPin
	{
		get
		{
			return __m_VCL_ExternalClockPin;
		}

		set
		{
			OpenWire.Proxy.MultiSinkPin TempValue = ExternalClockPin;
			this.__m_VCL_ExternalClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ExternalClockPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_ExternalClockPin );
			TempValue.Dispose();
		}
	}

    private Ixvotix.BasicLab.Averaging __m_VCL_Averaging;
	/// <summary>
	/// Specifies the averaging method for the measured frequency.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor( "Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description( "Specifies the averaging method for the measured frequency." )]
	public virtual Ixvotix.BasicLab.Averaging Averaging
	{
		get
		{
			return __m_VCL_Averaging;
		}

		set
		{
			// The old averaging object is detached from the child list before the new one is
			// built. The old object is disposed only after the replacement exists.
			System.IDisposable TempValue = __m_VCL_Averaging;
			Remove_VCL_Child( __m_VCL_Averaging );
			this.__m_VCL_Averaging = new Ixvotix.BasicLab.Averaging( this, "Averaging", value );

			Vcl.VclProperty.DisposeElement( ref TempValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// Specifies the clock source - internal or external.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.DefaultValue( __VCL_DEFAULT_VALUE_ClockSource )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor( "Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.Description( "Specifies the clock source - internal or external." )]
	public virtual Ixvotix.BasicLab.ClockSource ClockSource
	{
		get
		{
			return __VCL_Getter_ClockSource( __VCL_DEFAULT_VALUE_ClockSource );
		}

		set
		{
			// With no native handle, writes are kept in a storage created on demand, so setting
			// the property on an unopened component never calls native code.
			if( Get_Own_Handle() == IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			}

			// This test also catches the case where a handle exists but the storage is still
			// present, between VCL_PopulateStorage and VCL_PopulateFromStorage; writes in that
			// window stay in the storage.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.ClockSource.Set( value );
			}

			else
			{
				Ixvotix.TimingLab.LocalImports.FrequencyMeter.TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_ClockSource( Get_Own_Handle(), value );
			}
		}
	}

	/// <summary>
	/// Reads in priority order: a value held in the storage, then the native instance, then the
	/// supplied default. For example, with no handle and nothing set, the default is returned.
	/// </summary>
	protected Ixvotix.BasicLab.ClockSource __VCL_Getter_ClockSource( Ixvotix.BasicLab.ClockSource _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.ClockSource.IsAssigned() )
			{
				return __VCL_TMP_Storage__.ClockSource.Get();
			}
		}

		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return Ixvotix.TimingLab.LocalImports.FrequencyMeter.TLFrequencyMeter_o_TTLFrequencyMeter_o_GetProperty_o_ClockSource( Get_Own_Handle() );
		}

		return _default_value_;
	}

	/// <summary>
	/// Specifies the internal data of the component.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DefaultValue( null )]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		set
		{
			// Writes go through the shared binary-data helper, while reads come straight from the
			// base class.
			__VCL_SetBinaryDataProperty( value );
		}
	}


	/// <summary>
	/// Puts ClockSource at index 0 and the base class's values after it. For example, if the base
	/// class returns {3, 5}, the result is {ClockSource, 3, 5}. The method returns null only when
	/// the base class returned null and ClockSource equals its default, so a component with all
	/// defaults stores nothing.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] EnumsData = base.GetEnumsData();

		const int MyOwnEnumsCount = 1;
		int StoreLength = MyOwnEnumsCount;
		if( EnumsData != null )
			StoreLength += EnumsData.Length;

		int[] Enums = new int[ StoreLength ];

		bool IsDefault = true;

		Enums[ 0 ] = (int) ( ClockSource );
		if( ClockSource != __VCL_DEFAULT_VALUE_ClockSource )
			IsDefault = false;

		// When the base class has values, the array is returned even if ClockSource is at its
		// default, because the base values must stay at their positions.
		if( EnumsData == null )
		{
			if( IsDefault )
				return null;
		}
		else
			for( int ind = 0; ind < EnumsData.Length; ++ind )
				Enums[ ind + MyOwnEnumsCount ] = EnumsData[ ind ];

		return Enums;
	}

	/// <summary>
	/// Reads the layout that GetEnumsData writes: this class's value at start_index, and the base
	/// class's values from start_index + 1 on.
	/// </summary>
	public override void SetEnumsData( int [] enums, int start_index )
	{
		// A short array stops here and the base class is not called, so every later value keeps
		// its current setting.
		if( start_index >= enums.Length )
			return;

		ClockSource = (Ixvotix.BasicLab.ClockSource) ( enums[ start_index ] );

		base.SetEnumsData( enums, start_index + 1 );
	}


	/// <summary>
	/// Passes the call to the native instance; it needs a valid handle, because the handle is not
	/// checked here.
	/// </summary>
	public void Pump()
	{
		Ixvotix.TimingLab.LocalImports.FrequencyMeter.TLFrequencyMeter_o_TTLFrequencyMeter_o_Method_o_Pump( Get_Own_Handle() );
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );

		OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_ExternalClockPin );

		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( this.__m_VCL_OutputPin );

		OpenWire.Proxy.Pin.OWPinDeleted( this.__m_VCL_ExternalClockPin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Any ClockSource value still held in the storage is dropped here, not applied. The averaging
	/// child drops its own storage before the base class is called.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;

		this.__m_VCL_Averaging.VCL_DestroyIntStorage();

		base.VCL_DestroyIntStorage();

	}

	/// <summary>
	/// Rebuilds the defaults only when no update is in progress. For calls that do not come from
	/// AddRange, any pending temporary values are also discarded.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 ) 
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	/// <summary>
	/// Each field records whether it has been assigned, so an unset value can be told apart from
	/// one explicitly set to the default.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage< Ixvotix.BasicLab.ClockSource > ClockSource; 
	}

	public FrequencyMeter() : 
			base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public FrequencyMeter( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
	{
		// While the counter is raised, m_InUpdate is non-zero, so the OpenVcl call in
		// _VCL_InitializeDefaults gets false for its third argument unless m_FromDesignMode is
		// set.
		++ m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		-- m_InUpdate;
	}


	public FrequencyMeter( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
	{
		++ m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		-- m_InUpdate;
	}

	public FrequencyMeter( bool FormInitSection ) : 
			base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public FrequencyMeter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
	{
		// Unlike the root-only constructor, this one raises m_InLayerUpdate, so m_InUpdate is not
		// raised by this constructor itself.
		++ m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		-- m_InLayerUpdate;
	}

	protected FrequencyMeter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
		base( container, root, from_default )
	{
	}

	/// <summary>
	/// The package handle is ignored by the caller; the call only makes sure the native package is
	/// loaded before OpenVcl runs.
	/// </summary>
	static private IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.TimingLabBasic.Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();

		// Opens the native TTLFrequencyMeter unless the caller says it is already open; the base
		// call then gets true, with the same meaning of Opened.
		if( !Opened )
			OpenVcl( "TTLFrequencyMeter", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

		base._VCL_InitializeDefaults( FormInitSection, true );

		// A new dispatcher replaces any previous one, so any earlier native callback hook is no
		// longer reached through this field.
		this.__m_VCL_OnResult.Dispatch = new Ixvotix.TimingLab.LocalImports.FrequencyMeter.__t_VCL_OnResult( this );

		System.IDisposable TempValue = __m_VCL_Averaging;
		Remove_VCL_Child( __m_VCL_Averaging );
		this.__m_VCL_Averaging = new Ixvotix.BasicLab.Averaging( this, "Averaging");
		Vcl.VclProperty.DisposeElement( ref TempValue );

		// The pins are recreated after the native instance has been opened, and each new pin is
		// registered straight away.
		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ExternalClockPin );
		this.__m_VCL_ExternalClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ExternalClockPin" );
		OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_ExternalClockPin );
	}

	private void VCL_Int_ReleaseDelegates()
	{
		IntPtr Value = Get_Own_Handle();

		// The null check makes repeat calls harmless: after the first call the dispatcher is gone.
		// Disposal calls this after VCL_ReleaseDelegates may already have done so.
		if( this.__m_VCL_OnResult.Dispatch != null )
		{
			// Removes the native callback for this handle before the dispatcher is disposed.
			this.__m_VCL_OnResult.Dispatch.ClearReff( Value );
			this.__m_VCL_OnResult.Dispatch.Dispose();
			this.__m_VCL_OnResult.Dispatch = null;
		}
	}

	override protected void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}

	~FrequencyMeter()
	{
		Dispose(false);
	}

	override protected void __INT_Disposed( bool disposing )
	{
		// Handlers are released only on explicit disposal, not when the finalizer calls with
		// disposing false.
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

		// The pins are handed to OWPinDispose first; the averaging object and the pins are then
		// disposed, and the base class is torn down last.
		OpenWire.Proxy.Pin.OWPinDispose( this.__m_VCL_OutputPin );

		OpenWire.Proxy.Pin.OWPinDispose( this.__m_VCL_ExternalClockPin );

		Vcl.VclProperty.DisposeElement( ref __m_VCL_Averaging );

		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ExternalClockPin );

		base.__INT_Disposed( disposing );
	}

}

}

namespace Ixvotix.TimingLab.LocalImports
{

/// <summary>
/// Declares the exported functions of the native package that this component calls, one getter or
/// setter per property plus Pump. Each function takes the native instance handle as its first
/// argument.
/// </summary>
class FrequencyMeter
{
	[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_GetProperty_o_OutputPin", SetLastError = true)]
	public static extern IntPtr TLFrequencyMeter_o_TTLFrequencyMeter_o_GetProperty_o_OutputPin( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_OutputPin", SetLastError = true)]
	public static extern void TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

	[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_GetProperty_o_ExternalClockPin", SetLastError = true)]
	public static extern IntPtr TLFrequencyMeter_o_TTLFrequencyMeter_o_GetProperty_o_ExternalClockPin( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_ExternalClockPin", SetLastError = true)]
	public static extern void TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_ExternalClockPin( IntPtr _Instance, IntPtr _Value );

	[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_GetProperty_o_Averaging", SetLastError = true)]
	public static extern IntPtr TLFrequencyMeter_o_TTLFrequencyMeter_o_GetProperty_o_Averaging( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_Averaging", SetLastError = true)]
	public static extern void TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_Averaging( IntPtr _Instance, IntPtr _Value );

	[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_GetProperty_o_ClockSource", SetLastError = true)]
	public static extern Ixvotix.BasicLab.ClockSource TLFrequencyMeter_o_TTLFrequencyMeter_o_GetProperty_o_ClockSource( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_ClockSource", SetLastError = true)]
	public static extern void TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_ClockSource( IntPtr _Instance, Ixvotix.BasicLab.ClockSource _Value );
	[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_Method_o_Pump", SetLastError = true)]
	public static extern void TLFrequencyMeter_o_TTLFrequencyMeter_o_Method_o_Pump( IntPtr _Instance );


	/// <summary>
	/// Ties the generic real-value event handler to this component's OnResult entry points, so the
	/// base class can attach or detach the native callback.
	/// </summary>
	internal class __t_VCL_OnResult : Ixvotix.BasicLab._TSLRealNotifyEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_OnResult", SetLastError = true)]
		private static extern IntPtr TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_OnResult( IntPtr _Instance, Ixvotix.BasicLab._TSLRealNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLFrequencyMeter_o_TTLFrequencyMeter_o_ClearProperty_o_OnResult", SetLastError = true)]
		private static extern void TLFrequencyMeter_o_TTLFrequencyMeter_o_ClearProperty_o_OnResult( IntPtr _Instance );

		public __t_VCL_OnResult( Object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// Hands the callback and its instance pointer to the native instance, which then calls
		/// back when a frequency is measured.
		/// </summary>
		override protected void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLRealNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			Ixvotix.TimingLab.LocalImports.FrequencyMeter.__t_VCL_OnResult.TLFrequencyMeter_o_TTLFrequencyMeter_o_SetProperty_o_OnResult( aVCLHandle, aDelegate, aInstance );
		}

		override protected void ClearDelegate( IntPtr aVCLHandle )
		{
			Ixvotix.TimingLab.LocalImports.FrequencyMeter.__t_VCL_OnResult.TLFrequencyMeter_o_TTLFrequencyMeter_o_ClearProperty_o_OnResult( aVCLHandle );
		}
	}
}
}
