/*
 * Names two delay units, milliseconds and samples.
 */
namespace Ixvotix.SignalLab
{
	public enum DelayMode
	{
		Milliseconds,
		Samples
	}
}
