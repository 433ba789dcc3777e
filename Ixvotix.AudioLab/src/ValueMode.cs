/*
 * Chooses between the Linear and Decibel value modes, as ints 0 and 1.
 */
namespace Ixvotix.AudioLab
{
public enum ValueMode: int
{
	Linear = 0,
	Decibel = 1	
}
}
