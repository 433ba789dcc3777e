/*
 * A base class for input channels that adds no pins or fields of its own. Each constructor passes
 * its arguments unchanged to OpenWireStudioChannel, and the static constructor maps the native
 * class name to this managed type.
 */
namespace Ixvotix.OpenWireStudio
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Basic external input OpenWire Studio channel class")]
	public class OpenWireStudioInputChannel : OpenWireStudioChannel
	{
		static OpenWireStudioInputChannel()
		{
			Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioInputChannel");
		}
		/// <summary>
		/// Calling this empty method forces the static constructor to run, so the name mapping is
		/// in place.
		/// </summary>
		static public void ____ForceInit____()
		{
		}
		/// <summary>
		/// With no base call, this constructor relies on the parameterless OpenWireStudioChannel
		/// constructor.
		/// </summary>
		public OpenWireStudioInputChannel()
		{
		}
		public OpenWireStudioInputChannel(Vcl.IVclContainer container) : base(container)
		{
		}
		public OpenWireStudioInputChannel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}
		public OpenWireStudioInputChannel(Vcl.IVclContainer container, string property_name, OpenWireStudioInputChannel other) : base(container, property_name, other)
		{
		}
		public OpenWireStudioInputChannel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
		{
		}
		public OpenWireStudioInputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioInputChannel other) : base(container, handle, other)
		{
		}
		public OpenWireStudioInputChannel(System.IntPtr handle) : base(handle)
		{
		}
	}
}
