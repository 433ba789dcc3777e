/*
 * Names the clock source choices: automatic, internal or external.
 */
namespace Ixvotix.SignalLab
{
	public enum ClockSource
	{
		Auto,
		Internal,
		External
	}
}
