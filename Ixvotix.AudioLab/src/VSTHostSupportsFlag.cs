/*
 * Lists eighteen host capability flags as sequential ordinals 0 to 17. They are not powers of two,
 * so OR-ing them yields another member's value (1 | 2 gives 3, ReceiveVstEvents) rather than a
 * set.
 */
namespace Ixvotix.AudioLab
{
public enum VSTHostSupportsFlag: int
{
	SendVstEvents = 0,
	SendVstMidiEvent = 1,
	SendVstTimeInfo = 2,
	ReceiveVstEvents = 3,
	ReceiveVstMidiEvent = 4,
	ReceiveVstTimeInfo = 5,
	ReportConnectionChanges = 6,
	AcceptIOChanges = 7,
	SizeWindow = 8,
	AsyncProcessing = 9,
	Offline = 10,
	SupplyIdle = 11,
	SupportShell = 12,
	OpenFileSelector = 13,
	CloseFileSelector = 14,
	EditFile = 15,
	ShellCategory = 16,
	StartStopProcess = 17	
}
}
