/*
 * Names the two comb feed directions: forward and back.
 */
namespace Ixvotix.SignalLab
{
	public enum CombFeed
	{
		Forward,
		Back
	}
}
