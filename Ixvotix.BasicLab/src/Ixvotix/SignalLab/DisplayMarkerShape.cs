/*
 * Names the fourteen marker shapes that display points can take.
 */
namespace Ixvotix.SignalLab
{
	public enum DisplayMarkerShape
	{
		Point,
		Circle,
		Square,
		Diamond,
		Plus,
		Cross,
		Star,
		TriangleUp,
		TriangleDown,
		TriangleLeft,
		TriangleRight,
		HLine,
		VLine,
		Rectangle
	}
}
