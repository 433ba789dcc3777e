/*
 * Names the mixer channel wait choices: no wait, or wait for start.
 */
namespace Ixvotix.SignalLab
{
	public enum MixerChannelWaitType
	{
		None,
		Start
	}
}
