/*
 * Lists five signal shapes, Tone at 0 through SawToothDown at 4.
 */
namespace Ixvotix.AudioLab
{
public enum SignalType: int
{
	Tone = 0,
	Triangle = 1,
	Square = 2,
	SawToothUp = 3,
	SawToothDown = 4	
}
}
