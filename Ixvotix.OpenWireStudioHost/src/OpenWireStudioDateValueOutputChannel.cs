/*
 * Wraps a native channel object as a managed component that exposes one source pin for date
 * values, named "OutputPin". Every constructor ends in _VCL_InitMembers, which creates and
 * registers that pin, either from the name alone or from another channel's pin when one is passed
 * in. The register and unregister overrides handle this pin before the base class handles its own
 * pins. Disposal releases the pin before the base class cleanup runs. The LocalImports class
 * declares the native getter and setter entry points for the same property.
 */
namespace Ixvotix.OpenWireStudio
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("External Date Value output OpenWire Studio channel class")]
	public class OpenWireStudioDateValueOutputChannel : OpenWireStudioTypedValueOutputChannel
	{
		/// <summary>
		/// Backing field for OutputPin; every constructor fills it, and the OutputPin setter and
		/// __INT_Disposed replace or release it.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		/// <summary>
		/// Runs once, before the type is first used, to map the native class name to this managed
		/// type name.
		/// </summary>
		static OpenWireStudioDateValueOutputChannel()
		{
			Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioDateValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioDateValueOutputChannel");
		}
		/// <summary>
		/// Calling this empty static method forces the static constructor above to run, so the name
		/// mapping is in place from that point on.
		/// </summary>
		static public void ____ForceInit____()
		{
		}
		[System.ComponentModel.Description("The Date output pin of the channel")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Browsable(true)]
		virtual public OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				// Keeps the current pin so it can be disposed only after the replacement built
				// from value has been created and registered.
				OpenWire.Proxy.SourcePin DestObj = OutputPin;
				Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin);
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
				DestObj.Dispose();
			}
		}
		/// <summary>
		/// Registers this class's pin first, then lets the base class register its own pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			base._VCL_RegisterPins();
		}
		/// <summary>
		/// Reverses registration: this pin is reported deleted before the base class unregisters
		/// its pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// When other is given, the new pin is built from other.OutputPin; otherwise it is built
		/// from the name alone. In both cases the pin is registered at once, so each constructor
		/// leaves the channel holding a registered pin.
		/// </summary>
		void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioDateValueOutputChannel other)
		{
			if (other != null)
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", other.OutputPin);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			}

			else
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			}
		}
		/// <summary>
		/// With no base call, this constructor uses the base class's parameterless constructor and
		/// still gets a registered pin.
		/// </summary>
		public OpenWireStudioDateValueOutputChannel()
		{
			_VCL_InitMembers( null, null );
		}
		public OpenWireStudioDateValueOutputChannel(Vcl.IVclContainer container) : base(container)
		{
			_VCL_InitMembers( container, null );
		}
		public OpenWireStudioDateValueOutputChannel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}
		public OpenWireStudioDateValueOutputChannel(Vcl.IVclContainer container, string property_name, OpenWireStudioDateValueOutputChannel other) : base(container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}
		public OpenWireStudioDateValueOutputChannel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}
		public OpenWireStudioDateValueOutputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioDateValueOutputChannel other) : base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}
		public OpenWireStudioDateValueOutputChannel(System.IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// The finalizer passes false to Dispose, the usual signal that cleanup comes from the
		/// garbage collector and not from an explicit call.
		/// </summary>
		~OpenWireStudioDateValueOutputChannel()
		{
			Dispose( false );
		}
		/// <summary>
		/// Releases the pin through the OpenWire layer and then through DisposeElement before the
		/// base class cleans up, so this class's pin goes before anything the base class owns.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_OutputPin);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin);
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.OpenWireStudio.LocalImports
{
	class OpenWireStudioDateValueOutputChannel
	{
		/// <summary>
		/// SetLastError = true lets a caller read the native error code with
		/// Marshal.GetLastWin32Error after the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true)]
		public static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioDateValueOutputChannel_o_GetProperty_o_OutputPin( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true)]
		public static extern void OpenWireStudio_o_TOpenWireStudioDateValueOutputChannel_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );
	}
}
