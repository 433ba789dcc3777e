/*
 * Lists twelve VST plug-in categories, Unknown at 0 through Generator at 11.
 */
namespace Ixvotix.AudioLab
{
public enum VSTCategory: int
{
	Unknown = 0,
	Effect = 1,
	Synth = 2,
	Analysis = 3,
	Mastering = 4,
	Spacializer = 5,
	RoomFx = 6,
	SurroundFx = 7,
	Restoration = 8,
	OfflineProcess = 9,
	Shell = 10,
	Generator = 11	
}
}
