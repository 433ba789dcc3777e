/*
 * Wraps a native date/time value output channel as a managed component with one OpenWire source
 * pin named OutputPin. The static constructor registers the native class name against this type.
 * After the base constructor, each constructor creates and registers the pin in _VCL_InitMembers.
 * Register and unregister overrides handle this pin before delegating, and __INT_Disposed frees it
 * before base cleanup. LocalImports declares the native accessors for the pin property.
 */
namespace Ixvotix.OpenWireStudio
{
//---------------------------------------------------------------------------
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Date/Time Value output OpenWire Studio channel class")]
public class OpenWireStudioDateTimeValueOutputChannel : Ixvotix.OpenWireStudio.OpenWireStudioTypedValueOutputChannel
{
	/// <summary>
	/// The sole source pin of the channel. It is assigned during construction and replaced by the
	/// OutputPin setter.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

#region Fake Constructors

	/// <summary>
	/// Runs once ahead of the type's first use, mapping the native class name to the managed type
	/// name in the global map.
	/// </summary>
	static OpenWireStudioDateTimeValueOutputChannel()
	{
		Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioDateTimeValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioDateTimeValueOutputChannel" );
	}
	/// <summary>
	/// Empty, but any call to it makes sure the static constructor has run. new hides the inherited
	/// method of the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
#endregion  //  Fake Constructors



	/// <summary>
	/// Registers this pin, then defers to the base class for its pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Reports this pin as deleted before the base class unregisters its own, in the same order as
	/// registration.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}


	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description(@"The Date/Time output pin of the channel" )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return( __m_VCL_OutputPin );
		}
		set
		{
			// The field is overwritten directly with the new pin. The old pin, saved in this
			// local, is disposed only after the replacement is registered.
			var AOldValue = OutputPin;
			// Owner is this channel, name is OutputPin, and the assigned pin is the third
			// argument.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			AOldValue.Dispose();
		}
	}


#region "class constructors"

	/// <summary>
	/// Run by each constructor after its base constructor. A non-null other makes the pin from
	/// other.OutputPin, while a null other makes it from owner and name only. Both cases register
	/// it.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, OpenWireStudioDateTimeValueOutputChannel other )
	{
		if( other != null )
		{
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}
		else
		{
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}
	}

	/// <summary>
	/// No container and no source channel, so a new pin is built.
	/// </summary>
	public OpenWireStudioDateTimeValueOutputChannel()
	{
		this._VCL_InitMembers( null, null );
	}

	public OpenWireStudioDateTimeValueOutputChannel( Vcl.IVclContainer container ) : base( container )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioDateTimeValueOutputChannel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		this._VCL_InitMembers( container, null );
	}

	/// <summary>
	/// other goes to the base constructor and to _VCL_InitMembers, so the pin is built from other's
	/// pin.
	/// </summary>
	public OpenWireStudioDateTimeValueOutputChannel( Vcl.IVclContainer container, string property_name, Ixvotix.OpenWireStudio.OpenWireStudioDateTimeValueOutputChannel other ) : base( container, property_name, other )
	{
		this._VCL_InitMembers( container, other );
	}

	/// <summary>
	/// The handle is used by the base constructor alone; a fresh pin is still created.
	/// </summary>
	public OpenWireStudioDateTimeValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioDateTimeValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.OpenWireStudio.OpenWireStudioDateTimeValueOutputChannel other ) : base( container, handle, other )
	{
		this._VCL_InitMembers( container, other );
	}

	public OpenWireStudioDateTimeValueOutputChannel( System.IntPtr handle ) : base( handle )
	{
		this._VCL_InitMembers( null, null );
	}

	/// <summary>
	/// The finalizer calls Dispose(false), marking the cleanup as coming from finalization.
	/// </summary>
	~OpenWireStudioDateTimeValueOutputChannel()
	{
		Dispose( false );
	}
	
	/// <summary>
	/// OWPinDispose runs first, then DisposeElement on the field by ref, then base disposal. This
	/// class's pin is dealt with before inherited state.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		base.__INT_Disposed( disposing );
	}
#endregion  //  class constructors
}
//---------------------------------------------------------------------------
namespace LocalImports
{
	/// <summary>
	/// Declares native entry points in the host package for getting and setting OutputPin on a
	/// native instance handle. SetLastError makes the native error readable via
	/// Marshal.GetLastWin32Error.
	/// </summary>
	internal class OpenWireStudioDateTimeValueOutputChannel
	{
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioDateTimeValueOutputChannel_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

		/// <summary>
		/// Sets the property from the instance handle and the new value's handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern void OpenWireStudio_o_TOpenWireStudioDateTimeValueOutputChannel_o_SetProperty_o_OutputPin( System.IntPtr _Instance,  System.IntPtr _Value );
	}

}


}
