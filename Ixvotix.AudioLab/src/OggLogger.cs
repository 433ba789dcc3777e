/*
 * Wraps a native Ogg recorder instance as a component with one audio sink pin, a file name, an
 * enabled flag and Close and Flush commands. FileName and Enabled are buffered in a private
 * storage object while no native handle exists, and VCL_PopulateFromStorage replays them onto the
 * handle. Getters fall back from the buffer to the native value to the declared default. Every
 * public constructor and MakeVCLInstance go through _VCL_InitializeDefaults, which opens the
 * native object and creates and registers the input pin. __INT_Disposed disposes the pin before
 * the base class.
 */
using System;
using System.ComponentModel;
	
namespace Ixvotix.AudioLab
{
[TypeConverter( typeof(Vcl.VCLCopmonentConverter) )]
[ToolboxItem( true )]
[Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" )]
[System.Drawing.ToolboxBitmap( typeof(global::LPResFinder), "Ixvotix.AudioLab.OggLogger.bmp" )]
[Description( "Records the audio to Ogg file." )]
public class OggLogger : Vcl.VclComponent
{
	/// <summary>
	/// Maps the native class name to this type's name. C# runs it before any static member of the
	/// type is first used.
	/// </summary>
	static OggLogger()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALOggLogger", "Ixvotix.AudioLab.OggLogger" );
	}

	/// <summary>
	/// Empty; calling it is enough to force the static constructor and its registration.
	/// </summary>
	public static void ____ForceInit____() {}

	public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }

	/// <summary>
	/// Each slot records whether it was set, so only assigned slots are replayed onto the native
	/// instance.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<string> FileName;
		public Vcl.VclTmpStorage<bool> Enabled;
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	/// <summary>
	/// Snapshots the live values into a fresh buffer once. Reading them still reaches the native
	/// instance because the new slots are unassigned.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.FileName.Set( FileName );
				__VCL_TMP_Storage__.Enabled.Set( Enabled );
			}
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
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// The buffer is cleared before replay so the setters write to the handle instead
				// of back into the buffer. Example: Enabled = false, set before the handle
				// existed, reaches the native setter here.
				__VCL_TMP_Storage__ = null;
				if( Storage.FileName.IsAssigned() )
					FileName = Storage.FileName.Get();
				if( Storage.Enabled.IsAssigned() )
					Enabled = Storage.Enabled.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description( "The Audio Input Pin of the Logger." )]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}
		set
		{
			// The new sink pin is built from value and registered before the old one is disposed.
			OpenWire.Proxy.SinkPin Old = InputPin;
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref Old );
		}
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[DefaultValue("")]
	[Description( "Name of the Ogg file to be Recorded" )]
	public virtual string FileName
	{
		get
		{
			return __VCL_Getter_FileName( "" );
		}
		set
		{
			// Without a handle, a buffer is created. While any buffer exists it takes the write,
			// even if a handle is present.
			if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.FileName.Set( value );
			else
				LocalImports.OggLogger.ALOggLogger_o_TALOggLogger_o_SetProperty_o_FileName( this.Get_Own_Handle(), value );
		}
	}

	protected string __VCL_Getter_FileName( string _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.FileName.IsAssigned() )
			return __VCL_TMP_Storage__.FileName.Get();
		// The native getter returns a pointer, which the Vcl helper turns into a managed string.
		// With no handle and nothing buffered, the result is the empty-string default.
		if( Get_Own_Handle() != IntPtr.Zero )
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.OggLogger.ALOggLogger_o_TALOggLogger_o_GetProperty_o_FileName( Get_Own_Handle() ) );

		return _default_value_;
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	[DefaultValue( true )]
	[Description( "Enables/Disables the logger." )]
	public virtual bool Enabled
	{
		get
		{
			// Reads true when neither a buffered nor a native value is available, matching
			// DefaultValue.
			return __VCL_Getter_Enabled( true );
		}
		set
		{
			if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Enabled.Set( value );
			else
				LocalImports.OggLogger.ALOggLogger_o_TALOggLogger_o_SetProperty_o_Enabled( this.Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_Enabled( bool _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Enabled.IsAssigned() )
			return __VCL_TMP_Storage__.Enabled.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.OggLogger.ALOggLogger_o_TALOggLogger_o_GetProperty_o_Enabled( Get_Own_Handle() );

		return _default_value_;
	}

	/// <summary>
	/// Close and Flush bypass the buffer and pass the current handle straight to the native call.
	/// </summary>
	public void Close()
	{
		LocalImports.OggLogger.ALOggLogger_o_TALOggLogger_o_Method_o_Close( Get_Own_Handle() );
	}

	public void Flush()
	{
		LocalImports.OggLogger.ALOggLogger_o_TALOggLogger_o_Method_o_Flush( Get_Own_Handle() );
	}

	/// <summary>
	/// The input pin is registered before the base class; unregistration below mirrors this order.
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
	/// Discards buffered FileName and Enabled values without writing them to the native instance.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

// Functions
	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Does nothing while m_InUpdate is raised. Outside an add-range, it also discards buffered
		// values after reinitializing.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	public OggLogger() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public OggLogger( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// With m_InUpdate raised, the OpenVcl flag reduces to m_FromDesignMode. In the
		// parameterless constructor m_InUpdate is 0, so the flag is true.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	
	public OggLogger( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public OggLogger( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public OggLogger( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Uses m_InLayerUpdate, which does not enter the OpenVcl flag, so that flag is computed as
		// when m_InUpdate is 0.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Only forwards to the base class; it opens no native object and creates no pin.
	/// </summary>
	protected OggLogger( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		// When Opened is false, the native object is opened first. The base class then receives
		// true, and the pin is created afterwards.
		if( !Opened )
			OpenVcl( "TALOggLogger", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ) );

		base._VCL_InitializeDefaults( FormInitSection, true );

		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
	}

	/// <summary>
	/// Runs the dispose path with disposing set to false.
	/// </summary>
	~OggLogger()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// The pin is disposed through OpenWire and then released, before the base class cleans up.
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		base.__INT_Disposed( disposing );
	}

}
}
