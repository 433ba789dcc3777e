/*
 * A pin kind with no behavior beyond Pin; it only gives the designer its own type converter and
 * property editor.
 */
namespace OpenWire.Proxy
{
	using System.ComponentModel;

	[TypeConverter(typeof(global::OpenWire.VCLStatePinTypeConverter))]
	[Editor("OpenWire.VCLStatePinEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class StatePin : Pin
	{
		public StatePin() : base() {}

		public StatePin( Vcl.IPinContainer owner, string name ) : base( owner, name ) {}

		public	StatePin( Vcl.IPinContainer owner, string name, StatePin other ) : base( owner, name, other ) {}
	}
}
