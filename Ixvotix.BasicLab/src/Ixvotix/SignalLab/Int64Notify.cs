/*
 * Declares a notification handler that receives Int64NotifyArgs.
 */
namespace Ixvotix.SignalLab
{
	public delegate void Int64Notify( object Sender, Int64NotifyArgs Args );
}
