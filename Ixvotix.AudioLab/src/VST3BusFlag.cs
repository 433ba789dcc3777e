/*
 * Holds a single VST3 bus flag, DefaultActive, with value 0.
 */
namespace Ixvotix.AudioLab
{
public enum VST3BusFlag: int
{
	DefaultActive = 0	
}
}
