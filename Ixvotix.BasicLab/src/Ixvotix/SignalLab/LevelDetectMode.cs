/*
 * Names the level comparison modes: above or below, each strict or inclusive.
 */
namespace Ixvotix.SignalLab
{
	public enum LevelDetectMode
	{
		Above,
		AboveEqual,
		Below,
		BelowEqual
	}
}
