/*
 * Declares three event delegate types, each taking a sender object and its own argument type.
 */
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix.SignalLab
{
	public delegate void LevelValueEvent(object Sender, LevelValueEventArgs Args);
	public delegate void ProcessRealValueNotify(object Sender, ProcessRealValueNotifyArgs Args);
	public delegate void RealValueGenEvent(object Sender, RealValueGenEventArgs Args);
}
