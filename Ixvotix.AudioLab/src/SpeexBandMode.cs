/*
 * Lists three Speex band modes, from narrowband to ultra-wideband, as ints 0 to 2.
 */
namespace Ixvotix.AudioLab
{
public enum SpeexBandMode: int
{
	SpeexNarrowBand = 0,
	SpeexWideband = 1,
	SpeexUltraWideband = 2	
}
}
