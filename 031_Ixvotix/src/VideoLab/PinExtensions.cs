// Written from its callers (TransparentColor): the pin registration calls in the instance form that
// the file uses, handing on to OpenWire.Proxy.Pin's static methods.
namespace Ixvotix.VideoLab
{
	internal static class PinExtensions
	{
		public static void OWPinRegister( this OpenWire.Proxy.Pin APin ) { OpenWire.Proxy.Pin.OWPinRegister( APin ); }
		public static void OWPinDeleted( this OpenWire.Proxy.Pin APin ) { OpenWire.Proxy.Pin.OWPinDeleted( APin ); }
		public static void OWPinDispose( this OpenWire.Proxy.Pin APin ) { OpenWire.Proxy.Pin.OWPinDispose( APin ); }
	}
}
