/*
 * Wraps a native unsigned 64-bit integer value output channel as a managed component owning one
 * OpenWire source pin named OutputPin. The static constructor records the native class name for
 * this type. Every constructor chains to a base constructor and then builds and registers the pin
 * through _VCL_InitMembers. Pin registration, unregistration and disposal all handle this pin
 * before the base class. A nested LocalImports class declares the native get and set entry points.
 */
namespace Ixvotix.OpenWireStudio
{
//---------------------------------------------------------------------------
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Unsigned Int64 Value output OpenWire Studio channel class")]
public class OpenWireStudioUInt64ValueOutputChannel : Ixvotix.OpenWireStudio.OpenWireStudioTypedValueOutputChannel
{
	/// <summary>
	/// Holds the channel's single source pin. It is created in _VCL_InitMembers and swapped by the
	/// OutputPin setter.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

#region Fake Constructors

	/// <summary>
	/// Executes once before first use of the type, putting the native class name and the managed
	/// type name into the global map.
	/// </summary>
	static OpenWireStudioUInt64ValueOutputChannel()
	{
		Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioUInt64ValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioUInt64ValueOutputChannel" );
	}
	/// <summary>
	/// Contains nothing, yet a call guarantees the static constructor has run first. new hides the
	/// base method of the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
#endregion  //  Fake Constructors



	/// <summary>
	/// This class's pin is registered first, then the base class registers its own.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// The pin is reported deleted before the base class unregisters, keeping the order of
	/// _VCL_RegisterPins.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}


	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description(@"The Unsigned Int64 output pin of the channel" )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return( __m_VCL_OutputPin );
		}
		set
		{
			// The new pin replaces the field directly. The prior pin, kept in this local, is
			// disposed once the replacement is registered.
			var AOldValue = OutputPin;
			// Created with this channel as owner, the name OutputPin and the assigned pin as third
			// argument.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			AOldValue.Dispose();
		}
	}


#region "class constructors"

	/// <summary>
	/// Each constructor calls this after its base constructor. With other, the pin is built from
	/// other.OutputPin; with null, only owner and name are used. Both paths register the pin.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, OpenWireStudioUInt64ValueOutputChannel other )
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
	/// No container and no source, so the pin is fresh.
	/// </summary>
	public OpenWireStudioUInt64ValueOutputChannel()
	{
		this._VCL_InitMembers( null, null );
	}

	public OpenWireStudioUInt64ValueOutputChannel( Vcl.IVclContainer container ) : base( container )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioUInt64ValueOutputChannel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		this._VCL_InitMembers( container, null );
	}

	/// <summary>
	/// other is passed both to the base constructor and here, so this pin is built from other's
	/// pin.
	/// </summary>
	public OpenWireStudioUInt64ValueOutputChannel( Vcl.IVclContainer container, string property_name, Ixvotix.OpenWireStudio.OpenWireStudioUInt64ValueOutputChannel other ) : base( container, property_name, other )
	{
		this._VCL_InitMembers( container, other );
	}

	/// <summary>
	/// Only the base constructor uses the handle; the pin is built new.
	/// </summary>
	public OpenWireStudioUInt64ValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioUInt64ValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.OpenWireStudio.OpenWireStudioUInt64ValueOutputChannel other ) : base( container, handle, other )
	{
		this._VCL_InitMembers( container, other );
	}

	public OpenWireStudioUInt64ValueOutputChannel( System.IntPtr handle ) : base( handle )
	{
		this._VCL_InitMembers( null, null );
	}

	/// <summary>
	/// The finalizer calls Dispose(false), marking cleanup as coming from finalization.
	/// </summary>
	~OpenWireStudioUInt64ValueOutputChannel()
	{
		Dispose( false );
	}
	
	/// <summary>
	/// Applies OWPinDispose, then DisposeElement on the field by ref, and finally base disposal, so
	/// this pin is released before inherited state.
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
	/// Declares host package entry points that read and write OutputPin on a native instance
	/// handle. SetLastError allows reading the native error via Marshal.GetLastWin32Error.
	/// </summary>
	internal class OpenWireStudioUInt64ValueOutputChannel
	{
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioUInt64ValueOutputChannel_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

		/// <summary>
		/// Writes the property, taking the instance handle and a handle for the new value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern void OpenWireStudio_o_TOpenWireStudioUInt64ValueOutputChannel_o_SetProperty_o_OutputPin( System.IntPtr _Instance,  System.IntPtr _Value );
	}

}


}
