/*
 * Names six window types; ExtendedWindowType repeats them in the same order.
 */
namespace Ixvotix.SignalLab
{
	public enum WindowType
	{
		Rect,
		Bartlett,
		Blackman,
		Hamming,
		Hanning,
		Kaiser
	}
}
