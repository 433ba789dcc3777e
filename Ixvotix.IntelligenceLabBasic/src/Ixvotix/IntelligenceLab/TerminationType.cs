/*
 * Names the two termination kinds, iteration count and epsilon accuracy.
 */
namespace Ixvotix.IntelligenceLab
{
	public enum TerminationType
	{
		Iteration,
		Epsilon,
	}
}
