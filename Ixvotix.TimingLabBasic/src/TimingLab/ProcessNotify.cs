/*
 * Declares a callback type taking a sender object and ProcessNotifyArgs.
 */
namespace Ixvotix.TimingLab
{
	using boolean = System.Boolean;
	using integer = System.Int32;
	using longint = System.UInt32;
	using LocalImports;
	public delegate void ProcessNotify(System.Object Sender, ProcessNotifyArgs Args);
}
