/*
 * Distinguishes main and auxiliary VST3 buses as ints 0 and 1.
 */
namespace Ixvotix.AudioLab
{
public enum VST3BusType: int
{
	Main = 0,
	Auxiliary = 1	
}
}
