/*
 * Lists WindowType's six values in the same order, then adds CosSum and FlatTop.
 */
namespace Ixvotix.SignalLab
{
	public enum ExtendedWindowType
	{
		Rect,
		Bartlett,
		Blackman,
		Hamming,
		Hanning,
		Kaiser,
		CosSum,
		FlatTop
	}
}
