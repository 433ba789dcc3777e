namespace Ixvotix.SignalLab
{
	public delegate void RealRangeNotifyEvent( object Sender, RealRangeNotifyEventArgs Args );
}
