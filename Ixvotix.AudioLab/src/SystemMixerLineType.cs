namespace Ixvotix.AudioLab
{
/// <summary>
/// Destination lines come first, from 0 to 8, and source lines follow from 9 to 19.
/// </summary>
public enum SystemMixerLineType: int
{
	DstDigital = 0,
	DstHeadphones = 1,
	DstLineOut = 2,
	DstMonitor = 3,
	DstSpeakers = 4,
	DstTelephone = 5,
	DstUndefined = 6,
	DstVoiceIn = 7,
	DstWaveIn = 8,
	SrcAnalog = 9,
	SrcAuxiliary = 10,
	SrcCompactDisc = 11,
	SrcDigital = 12,
	SrcLine = 13,
	SrcMicrophone = 14,
	SrcPCSpeaker = 15,
	SrcSynthesizer = 16,
	SrcTelephone = 17,
	SrcUndefined = 18,
	SrcWaveOut = 19	
}
}
