/*
 * Declares a handler that receives RealRangedNotifyEventArgs.
 */
namespace Ixvotix.SignalLab
{
	public delegate void RealRangedNotifyEvent( object Sender, RealRangedNotifyEventArgs Args );
}
