/*
 * Declares a handler that receives RealRangeNotifyEventArgs from Ixvotix.BasicLab.
 */
namespace Ixvotix.SignalLab
{
	public delegate void RealRangeNotifyEvent( object Sender, Ixvotix.BasicLab.RealRangeNotifyEventArgs Args );
}
