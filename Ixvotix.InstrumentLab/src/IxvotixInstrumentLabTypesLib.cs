/*
 * Declares five option enumerations, each member given an explicit integer value counting up from
 * zero, so the numbers stay fixed if members are reordered.
 */
namespace Ixvotix.InstrumentLab
{
	public enum TimeSource
	{
		Auto = 0,
		CurrentTime = 1,
		Value = 2
	}
	
	public enum GaugeMinMaxMode
	{
		Min = 0,
		Max = 1
	}
	
	public enum PrecisionStyle
	{
		SignificantDigits = 0,
		FixedPoint = 1
	}
	
	public enum ProgressBarGaugeKind
	{
		Flat = 0,
		Metal = 1,
		Glass = 2
	}
	
	public enum SegmentShape
	{
		Ellipse = 0,
		Rectangle = 1,
		RoundRectangle = 2
	}
}
