/*
 * Names three bevel styles: none, raised and lowered.
 */
namespace Ixvotix.SignalLab
{
	public enum BevelStyle
	{
		None,
		Raised,
		Lowered
	}
}
