/*
 * Names the two goniometer vector modes, stored as ints 0 and 1.
 */
namespace Ixvotix.AudioLab
{
public enum GoniometerVectorMode: int
{
	Cartesian = 0,
	Polar = 1	
}
}
