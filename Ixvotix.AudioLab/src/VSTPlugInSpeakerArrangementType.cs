/*
 * Lists thirty-one speaker arrangements as ints 0 to 30: UserDefined and Empty, then Mono through
 * StereoCLfe, then the sat-prefixed names, most in Cine and Music pairs, ending with sat102.
 */
namespace Ixvotix.AudioLab
{
public enum VSTPlugInSpeakerArrangementType: int
{
	UserDefined = 0,
	Empty = 1,
	Mono = 2,
	Stereo = 3,
	StereoSurround = 4,
	StereoCenter = 5,
	StereoSide = 6,
	StereoCLfe = 7,
	sat30Cine = 8,
	sat30Music = 9,
	sat31Cine = 10,
	sat31Music = 11,
	sat40Cine = 12,
	sat40Music = 13,
	sat41Cine = 14,
	sat41Music = 15,
	sat50 = 16,
	sat51 = 17,
	sat60Cine = 18,
	sat60Music = 19,
	sat61Cine = 20,
	sat61Music = 21,
	sat70Cine = 22,
	sat70Music = 23,
	sat71Cine = 24,
	sat71Music = 25,
	sat80Cine = 26,
	sat80Music = 27,
	sat81Cine = 28,
	sat81Music = 29,
	sat102 = 30	
}
}
