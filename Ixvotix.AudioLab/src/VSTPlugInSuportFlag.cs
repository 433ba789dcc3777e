/*
 * Lists eighteen plug-in capability flags as sequential ordinals 0 to 17, so they name positions
 * rather than combinable bit masks.
 */
namespace Ixvotix.AudioLab
{
public enum VSTPlugInSuportFlag: int
{
	HasClip = 0,
	HasVu = 1,
	CanMono = 2,
	CanReplacing = 3,
	ProgramChunks = 4,
	IsSynth = 5,
	NoSoundInStop = 6,
	ExtIsAsync = 7,
	ExtHasBuffer = 8,
	CanDoubleReplacing = 9,
	SendVstEvents = 10,
	SendVstMidiEvent = 11,
	ReceiveVstEvents = 12,
	ReceiveVstMidiEvent = 13,
	ReceiveVstTimeInfo = 14,
	Offline = 15,
	MidiProgramNames = 16,
	Bypass = 17	
}
}
