/*
 * Wraps a native channel as a managed component with one sink pin, "InputPin", for buffers of
 * double values. All constructors route through _VCL_InitMembers, which creates the pin,
 * optionally from another channel's pin, and registers it at once. Pin registration and
 * unregistration handle this pin ahead of the base class pins. Disposal releases the pin before
 * passing cleanup to the base class. The LocalImports class lists the native entry points that
 * read and write the InputPin property.
 */
namespace Ixvotix.OpenWireStudio
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("External Real Buffer input OpenWire Studio channel class")]
	public class OpenWireStudioRealInputChannel : OpenWireStudioInputChannel
	{
		/// <summary>
		/// Backing field for InputPin, set by every constructor and replaced or released by the
		/// setter and __INT_Disposed.
		/// </summary>
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		/// <summary>
		/// Runs once per type before first use and records the mapping from the native class name
		/// to this managed type.
		/// </summary>
		static OpenWireStudioRealInputChannel()
		{
			Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioRealInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioRealInputChannel");
		}
		/// <summary>
		/// Calling this empty method is enough to force the static constructor, and so the name
		/// mapping, to run.
		/// </summary>
		static public void ____ForceInit____()
		{
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("The Real(double) buffer Input Pin of the channel")]
		virtual public OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The existing pin is kept aside so it can be disposed after the new pin made from
				// value is registered.
				OpenWire.Proxy.SinkPin DestObj = InputPin;
				Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
				DestObj.Dispose();
			}
		}
		/// <summary>
		/// Own pin first, then the base class registers its pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			base._VCL_RegisterPins();
		}
		/// <summary>
		/// Undoes registration in the same order: this pin first, then the base class pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// If other is non-null, its InputPin seeds the new pin; otherwise the pin is created from
		/// its name alone. Registration happens in both branches, so every constructor ends with a
		/// registered pin.
		/// </summary>
		void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioRealInputChannel other)
		{
			if (other != null)
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", other.InputPin);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			}

			else
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			}
		}
		/// <summary>
		/// The parameterless base constructor runs implicitly before the pin is created and
		/// registered.
		/// </summary>
		public OpenWireStudioRealInputChannel()
		{
			_VCL_InitMembers( null, null );
		}
		public OpenWireStudioRealInputChannel(Vcl.IVclContainer container) : base(container)
		{
			_VCL_InitMembers( container, null );
		}
		public OpenWireStudioRealInputChannel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}
		public OpenWireStudioRealInputChannel(Vcl.IVclContainer container, string property_name, OpenWireStudioRealInputChannel other) : base(container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}
		public OpenWireStudioRealInputChannel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}
		public OpenWireStudioRealInputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioRealInputChannel other) : base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}
		public OpenWireStudioRealInputChannel(System.IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Calls Dispose with false, the usual marker for finalizer cleanup as opposed to an
		/// explicit Dispose call.
		/// </summary>
		~OpenWireStudioRealInputChannel()
		{
			Dispose( false );
		}
		/// <summary>
		/// Tears down this class's pin through the OpenWire layer and DisposeElement before the
		/// base class runs its own cleanup.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.OpenWireStudio.LocalImports
{
	class OpenWireStudioRealInputChannel
	{
		/// <summary>
		/// With SetLastError = true, the native error code can be read with
		/// Marshal.GetLastWin32Error right after the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true)]
		public static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioRealInputChannel_o_GetProperty_o_InputPin( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true)]
		public static extern void OpenWireStudio_o_TOpenWireStudioRealInputChannel_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );
	}
}
