/*
 * Lists four VST3 knob modes, UseCurrent at 0 through Linear at 3.
 */
namespace Ixvotix.AudioLab
{
public enum VST3KnobMode: int
{
	UseCurrent = 0,
	Circular = 1,
	RelativCircular = 2,
	Linear = 3	
}
}
