/*
 * Names the synchronization modes: none, single buffer, queue, or default.
 */
namespace Ixvotix.SignalLab
{
	public enum SynchronizeType
	{
		None,
		SingleBuffer,
		Queue,
		Default
	}
}
