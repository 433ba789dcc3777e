/*
 * Wraps a native master-volume instance as a designer-visible component with two pin lists, a
 * device sub-object and two numeric settings. While no native handle exists, NumChannels and
 * RefreshInterval are buffered in a private storage object. VCL_PopulateFromStorage later replays
 * them onto the handle, and VCL_PopulateStorage snapshots them back out. Getters prefer a buffered
 * value, then the native value, then the declared default. _VCL_InitializeDefaults, reached from
 * every public constructor and from MakeVCLInstance, opens the native object and rebuilds the pins
 * and the device; __INT_Disposed tears them down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
	
namespace Ixvotix.AudioLab
{
[Description( "Controls the Windows system Master Volume Control." )]
[TypeConverter( typeof(Vcl.VCLCopmonentConverter) )]
[System.Drawing.ToolboxBitmap( typeof(global::LPResFinder), "Ixvotix.AudioLab.MasterVolume.bmp" )]
[Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" )]
[ToolboxItem( true )]
public class MasterVolume : Ixvotix.BasicLab.BasicEnableFilter
{
	/// <summary>
	/// Registers the native class name against this type's full name. C# runs this once, before any
	/// static member of the type is first accessed.
	/// </summary>
	static MasterVolume()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALMasterVolume", "Ixvotix.AudioLab.MasterVolume" );
	}

	/// <summary>
	/// Empty; calling it forces the static constructor, and with it the name registration, to run.
	/// </summary>
	public static void ____ForceInit____() {}

	/// <summary>
	/// True while values are held in the buffer rather than live on the native instance.
	/// </summary>
	public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }

	/// <summary>
	/// Buffer for the two scalar properties. Each slot records whether it was set, so only assigned
	/// values are replayed.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<uint> NumChannels;
		public Vcl.VclTmpStorage<uint> RefreshInterval;
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	/// <summary>
	/// Creates the buffer only once, and if a handle exists it copies the current native values in
	/// first. The buffer is already non-null when NumChannels is read, but its slots are still
	/// unassigned, so the getters fall through to the native instance.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.NumChannels.Set( NumChannels );
				__VCL_TMP_Storage__.RefreshInterval.Set( RefreshInterval );
			}
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr Value = Get_Own_Handle();
		// With no handle, the buffer is left untouched and only the base class runs.
		if( Value != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// The field is cleared before replay so that the setters see no buffer and write
				// to the native handle; if it stayed set, each assignment would land back in the
				// buffer. Example: NumChannels = 2, set before the handle existed, reaches the
				// native setter here.
				__VCL_TMP_Storage__ = null;
				if( Storage.NumChannels.IsAssigned() )
					NumChannels = Storage.NumChannels.Get();
				if( Storage.RefreshInterval.IsAssigned() )
					RefreshInterval = Storage.RefreshInterval.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	OpenWire.Proxy.PinList __m_VCL_VolumePins;
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description( "List of pins controlling the volume of each channel." )]
	public virtual OpenWire.Proxy.PinList VolumePins
	{
		get
		{
			return __m_VCL_VolumePins;
		}
		set
		{
			// The new list is built from value and registered before the old one is disposed, so
			// the field already holds the new list when the old one goes away.
			System.IDisposable Old = VolumePins;
			__m_VCL_VolumePins = new OpenWire.Proxy.PinList( this, "VolumePins", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_VolumePins );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref Old );
		}
	}

	OpenWire.Proxy.PinList __m_VCL_MeterPins;
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description( "List of pins measuring the volume of each channel." )]
	public virtual OpenWire.Proxy.PinList MeterPins
	{
		get
		{
			return __m_VCL_MeterPins;
		}
		set
		{
			// Uses the same replace, register, dispose order as VolumePins.
			System.IDisposable Old = MeterPins;
			__m_VCL_MeterPins = new OpenWire.Proxy.PinList( this, "MeterPins", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_MeterPins );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref Old );
		}
	}

	MasterVolumePrimaryDevice __m_VCL_Device;
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[Description( "Specifies the desired device for the Master Volume Control." )]
	public virtual MasterVolumePrimaryDevice Device
	{
		get
		{
			return __m_VCL_Device;
		}
		set
		{
			// The current device is detached as a child, and a new wrapper is built from value
			// before the old one is disposed. value itself is then disposed, so the caller must
			// not keep using the object it assigned.
			System.IDisposable Old = Device;
			Remove_VCL_Child( __m_VCL_Device );
			__m_VCL_Device = new MasterVolumePrimaryDevice( this, "Device", value );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref Old );
			value.Dispose();
		}
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue( (uint)1 )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[Description( "Specifies the number of channels." )]
	public virtual uint NumChannels
	{
		get
		{
			return __VCL_Getter_NumChannels( 1 );
		}
		set
		{
			// With no handle, a buffer is created so the write is kept. An existing buffer also
			// captures writes even when a handle is present, for example between
			// VCL_PopulateStorage and VCL_PopulateFromStorage.
			if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.NumChannels.Set( value );
			else
				LocalImports.MasterVolume.ALMasterVolume_o_TALMasterVolume_o_SetProperty_o_NumChannels( this.Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Resolution order is the buffered value if assigned, else the native value, else the given
	/// default. With no handle and nothing buffered, NumChannels returns 1, matching its
	/// DefaultValue.
	/// </summary>
	protected uint __VCL_Getter_NumChannels( uint _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.NumChannels.IsAssigned() )
			return __VCL_TMP_Storage__.NumChannels.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.MasterVolume.ALMasterVolume_o_TALMasterVolume_o_GetProperty_o_NumChannels( Get_Own_Handle() );

		return _default_value_;
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue( (uint)100 )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[Description( "Specifies how often the component will read the meter values." )]
	public virtual uint RefreshInterval
	{
		get
		{
			// Returns 100 when there is no handle and nothing is buffered, matching the
			// DefaultValue attribute.
			return __VCL_Getter_RefreshInterval( 100 );
		}
		set
		{
			// Follows the same buffering rule as NumChannels.
			if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.RefreshInterval.Set( value );
			else
				LocalImports.MasterVolume.ALMasterVolume_o_TALMasterVolume_o_SetProperty_o_RefreshInterval( this.Get_Own_Handle(), value );
		}
	}

	protected uint __VCL_Getter_RefreshInterval( uint _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.RefreshInterval.IsAssigned() )
			return __VCL_TMP_Storage__.RefreshInterval.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.MasterVolume.ALMasterVolume_o_TALMasterVolume_o_GetProperty_o_RefreshInterval( Get_Own_Handle() );

		return _default_value_;
	}

	/// <summary>
	/// Unlike the properties, these four methods are not buffered: they hand the current handle,
	/// zero or not, straight to the native call.
	/// </summary>
	public void SetChannelVolume( uint AChannelIndex, double AValue )
	{
		LocalImports.MasterVolume.ALMasterVolume_o_TALMasterVolume_o_Method_o_SetChannelVolume_o_Cardinal_o_Real( Get_Own_Handle(), AChannelIndex, AValue );
	}

	public double GetChannelVolume( uint AChannelIndex )
	{
		return LocalImports.MasterVolume.ALMasterVolume_o_TALMasterVolume_o_Method_o_GetChannelVolume_o_Cardinal( Get_Own_Handle(), AChannelIndex );
	}

	public void SetVolume( double AValue )
	{
		LocalImports.MasterVolume.ALMasterVolume_o_TALMasterVolume_o_Method_o_SetVolume_o_Real( Get_Own_Handle(), AValue );
	}

	public double GetVolume()
	{
		return LocalImports.MasterVolume.ALMasterVolume_o_TALMasterVolume_o_Method_o_GetVolume( Get_Own_Handle() );
	}

	/// <summary>
	/// Both lists are registered before the base class, and they are unregistered in the same order
	/// below.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_VolumePins);
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_MeterPins);
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_VolumePins);
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_MeterPins);
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Drops buffered values without applying them, then lets the device and the base class clear
	/// their own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Device.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

// Functions
	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Skipped while a constructor has m_InUpdate raised. Outside an add-range, leftover
		// buffered values are discarded after the native instance is rebuilt.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	/// <summary>
	/// The parameterless form passes true as the base from_default argument; the other public
	/// constructors pass false.
	/// </summary>
	public MasterVolume() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public MasterVolume( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate makes the last OpenVcl argument reduce to m_FromDesignMode. When that
		// is false, the native open gets false here, whereas the parameterless constructor gets
		// true.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	
	public MasterVolume( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public MasterVolume( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public MasterVolume( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate rather than m_InUpdate, so the OpenVcl flag is computed as in the
		// parameterless case.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Only forwards to the base class; no native object is opened and no pins are created here.
	/// </summary>
	protected MasterVolume( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	/// <summary>
	/// Returns the package handle. _VCL_InitializeDefaults ignores the result and calls it before
	/// OpenVcl.
	/// </summary>
	static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		// Passing Opened as true skips OpenVcl. The base class always receives true because the
		// object is open by this point.
		if( !Opened )
			OpenVcl( "TALMasterVolume", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ) );

		base._VCL_InitializeDefaults( FormInitSection, true );

		__m_VCL_VolumePins = new OpenWire.Proxy.PinList( this, "VolumePins" );
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_VolumePins);
		__m_VCL_MeterPins = new OpenWire.Proxy.PinList( this, "MeterPins" );
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_MeterPins);
		// Any existing device is detached and disposed only after its replacement is stored, the
		// same order the Device setter uses.
		System.IDisposable Old = Device;
		Remove_VCL_Child( __m_VCL_Device );
		__m_VCL_Device = new MasterVolumePrimaryDevice( this, "Device" );
		Vcl.VclProperty.DisposeElement<IDisposable>( ref Old );
	}

	/// <summary>
	/// Runs the dispose path with disposing set to false.
	/// </summary>
	~MasterVolume()
	{
		Dispose( false );
	}

	/// <summary>
	/// Pins are disposed through OpenWire before the lists and the device are released, and the
	/// base class is cleaned up last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_VolumePins);
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_MeterPins);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_VolumePins );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_MeterPins );
		Vcl.VclProperty.DisposeElement<MasterVolumePrimaryDevice>( ref __m_VCL_Device );
		base.__INT_Disposed( disposing );
	}

}
}
