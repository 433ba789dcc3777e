/*
 * Groups system mixer controls into ten categories, with Unknown at 0 and Time at 9.
 */
namespace Ixvotix.AudioLab
{
public enum SystemMixerControlCategory: int
{
	Unknown = 0,
	Custom = 1,
	Fader = 2,
	List = 3,
	BooleanMeter = 4,
	IntegerMeter = 5,
	Number = 6,
	Slider = 7,
	Switch = 8,
	Time = 9	
}
}
