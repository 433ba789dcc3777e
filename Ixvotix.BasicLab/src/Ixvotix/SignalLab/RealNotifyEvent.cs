/*
 * Declares a handler that receives RealNotifyEventArgs.
 */
namespace Ixvotix.SignalLab
{
	public delegate void RealNotifyEvent( object Sender, RealNotifyEventArgs Args );
}
