/*
 * Lists three LdBMode choices as ints 0 to 2, with None first.
 */
namespace Ixvotix.AudioLab
{
public enum LdBMode: int
{
	None = 0,
	Power = 1,
	Amplitude = 2	
}
}
