/*
 * Lists thirty system mixer control types as sequential ints, Bass at 0 through Unknown at 29.
 * Unlike in the category enum, Unknown sits last here, so 0 is a real type.
 */
namespace Ixvotix.AudioLab
{
public enum SystemMixerControlType: int
{
	Bass = 0,
	Equalizer = 1,
	Fader = 2,
	Treble = 3,
	Volume = 4,
	Mixer = 5,
	Multiselect = 6,
	Mux = 7,
	SingleSelect = 8,
	BooleanMeter = 9,
	PeakMeter = 10,
	SignedMeter = 11,
	UnsignedMeter = 12,
	Decibels = 13,
	Percent = 14,
	SignedNumber = 15,
	UnsignedNumber = 16,
	Pan = 17,
	QSoundPan = 18,
	Slider = 19,
	BooleanSlider = 20,
	Button = 21,
	Loudness = 22,
	Mono = 23,
	Mute = 24,
	OnOff = 25,
	StereoEnh = 26,
	MicroTime = 27,
	MilliTime = 28,
	Unknown = 29	
}
}
