/*
 * Declares the ErrorEvent handler, which passes ErrorEventArgs to subscribers.
 */
namespace Ixvotix.SignalLab
{
	public delegate void ErrorEvent( object Sender, ErrorEventArgs Args );
}
