/*
 * Distinguishes VST3 audio and event media as ints 0 and 1.
 */
namespace Ixvotix.AudioLab
{
public enum VST3MediaType: int
{
	Audio = 0,
	Event = 1	
}
}
