/*
 * Names five border shapes; RectControlBorder falls back to RoundRectangle.
 */
namespace Ixvotix.SignalLab
{
	public enum BorderShape
	{
		Ellipse,
		Rectangle,
		RoundRectangle,
		Diamond,
		RoundDiamond
	}
}
